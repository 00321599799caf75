using System;
using System.Collections;
using System.Windows.Forms;

namespace QueryCommander.PlugIn.Core.Interfaces
{
	/// <summary>
	/// Contract for add-ins run before a query executes, so ResultDataSet may not yet hold this
	/// query's results.
	/// </summary>
	public interface IPlugin_OnBeforeQueryExecution1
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
		object Execute(CallContext callcontext, IntPtr handle, Hashtable plugInVariables);
	}
}
