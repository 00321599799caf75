using System;
using System.Collections;
using System.Windows.Forms;

namespace QueryCommander.PlugIn.Core.Interfaces
{
	/// <summary>
	/// Contract for add-ins launched from their own menu entry.
	/// </summary>
	public interface IPlugin_OnMenuClick1
	{
		Common.ExecutionTypes ExecutionType {get;}

		/// <summary>
		/// The entry the host shows for this add-in; the same item is passed back to Execute.
		/// </summary>
		MenuItem MenuItem { get;}

		/// <summary>
		/// Execute
		/// </summary>
		/// <param name="callcontext">Method Parameter Object</param>
		/// <param name="handle">IntPtr - The window-handle of the MainWindow</param>
		/// <param name="plugInVariables">Hashtable - Message passing between the Plugins</param>
		/// <param name="menuItem">Passed as a method call, but also availble at MenuItem</param>
		object Execute(CallContext callcontext, IntPtr handle, Hashtable plugInVariables, MenuItem menuItem);
	}
}
