/*
 * Declares the two nested enums that plugins share; each plugin interface reports its
 * ExecutionTypes value through its ExecutionType property.
 */
using System.Windows.Forms;

namespace QueryCommander.PlugIn.Core
{
	public abstract class Common
	{
		protected Common()
		{
		}

		public enum ExecutionTypes
		{
			None,
			InsertAtPoint,
			InsertToNewQueryWindow,
			ReplaceToQueryWindow
		}

		public enum TriggerTypes
		{
			OnMenuClick,
			OnBeforeQueryExecution,
			OnAfterQueryExecution,
			Invalid
		}
	}
}
