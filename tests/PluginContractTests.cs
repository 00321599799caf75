/*
 * Defines one tiny add-in for each of the three plug-in contracts (menu click, before query, after
 * query) and calls each through its interface with a hand-built CallContext, as a host would. Each
 * test passes null for the connection and, except the after-query case, the result set. It then
 * checks either the returned object or the value the add-in leaves in the shared Hashtable.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using QueryCommander.PlugIn.Core.Interfaces;
using Xunit;

namespace QueryCommander.PlugIn.Core.Tests
{
	/// <summary>
	/// Calls one tiny add-in per contract through its interface, as the host does.
	/// </summary>
	public class PluginContractTests
	{
		private class UpperCasePlugin : IPlugin_OnMenuClick1
		{
			private MenuItem _menuItem = new MenuItem("Upper case");

			public Common.ExecutionTypes ExecutionType
			{
				get { return Common.ExecutionTypes.ReplaceToQueryWindow; }
			}

			public MenuItem MenuItem
			{
				get { return _menuItem; }
			}

			public object Execute(CallContext callcontext, IntPtr handle, Hashtable plugInVariables, MenuItem menuItem)
			{
				// Reads the text from the menuItem argument rather than its own field, so the
				// assertion also shows the item handed back is the one the add-in exposed: "select
				// 1" becomes "Upper case: SELECT 1".
				return menuItem.Text + ": " + callcontext.QueryWindowContext.ToUpper();
			}
		}

		[Fact]
		public void MenuClickGetsItsOwnMenuItemBack()
		{
			IPlugin_OnMenuClick1 plugin = new UpperCasePlugin();
			CallContext callContext = new CallContext(null, "select 1", null);

			object output = plugin.Execute(callContext, IntPtr.Zero, new Hashtable(), plugin.MenuItem);

			Assert.Equal("Upper case: SELECT 1", output);
		}

		private class AddNoCountPlugin : IPlugin_OnBeforeQueryExecution1
		{
			public Common.ExecutionTypes ExecutionType
			{
				get { return Common.ExecutionTypes.ReplaceToQueryWindow; }
			}

			public object Execute(CallContext callcontext, IntPtr handle, Hashtable plugInVariables)
			{
				// Gives null when either a result or a connection is present; the test passes null
				// for both, so only the prefixing branch runs.
				if (callcontext.ResultDataSet != null || callcontext.DbConnection != null)
				{
					return null;
				}
				return "set nocount on\n" + callcontext.QueryWindowContext;
			}
		}

		[Fact]
		public void BeforeQuerySeesTextAndNullsAndReplacesTheText()
		{
			IPlugin_OnBeforeQueryExecution1 plugin = new AddNoCountPlugin();
			CallContext callContext = new CallContext(null, "select 1", null);

			object output = plugin.Execute(callContext, IntPtr.Zero, new Hashtable());

			Assert.Equal(Common.ExecutionTypes.ReplaceToQueryWindow, plugin.ExecutionType);
			Assert.Equal("set nocount on\nselect 1", output);
		}

		private class RowCountPlugin : IPlugin_OnAfterQueryExecution1
		{
			public Common.ExecutionTypes ExecutionType
			{
				get { return Common.ExecutionTypes.None; }
			}

			public Object Execute(CallContext callcontext, IntPtr handle, Hashtable plugInVariables)
			{
				// Counts rows of the first table only; the test adds two rows, so the entry
				// becomes 2.
				plugInVariables["rows"] = callcontext.ResultDataSet.Tables[0].Rows.Count;
				return null;
			}
		}

		[Fact]
		public void AfterQueryReadsRowsAndLeavesAVariableForTheHost()
		{
			DataSet result = new DataSet();
			// Tables.Add() returns the new unnamed table, so the column lands on Tables[0], which
			// the following lines fill.
			result.Tables.Add().Columns.Add("id", typeof(int));
			result.Tables[0].Rows.Add(1);
			result.Tables[0].Rows.Add(2);
			Hashtable plugInVariables = new Hashtable();
			IPlugin_OnAfterQueryExecution1 plugin = new RowCountPlugin();

			plugin.Execute(new CallContext(null, "select id from t", result), IntPtr.Zero, plugInVariables);

			// The count comes back boxed as object; Equal compares it by value with 2.
			Assert.Equal(2, plugInVariables["rows"]);
		}
	}
}
