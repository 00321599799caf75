using System;
using System.Collections;
using System.Windows.Forms;

namespace QueryCommander.PlugIn.Core.Interfaces
{
	/// <summary>
	/// Contract for add-ins run after a query, when CallContext.ResultDataSet can hold its results.
	/// </summary>
	public interface IPlugin_OnAfterQueryExecution1
	{
		/// <summary>
		/// Chooses how the returned object goes back into the editor.
		/// </summary>
		Common.ExecutionTypes ExecutionType { get;}

		/// <summary>
		/// Execute
		/// </summary>
		/// <param name="callcontext">Method Parameter Object</param>
		/// <param name="handle">IntPtr - The window-handle of the MainWindow</param>
		/// <param name="plugInVariables">Hashtable - Message passing between the Plugins</param>
		Object Execute(CallContext callcontext, IntPtr handle, Hashtable plugInVariables);
	}
}
