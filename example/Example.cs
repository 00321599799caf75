using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using QueryCommander.PlugIn.Core;
using QueryCommander.PlugIn.Core.Interfaces;

namespace Example
{
	/// <summary>
	/// An add-in that inserts the column list of the first result table at the cursor.
	/// </summary>
	public class ColumnListPlugin : IPlugin_OnMenuClick1
	{
		private MenuItem _menuItem = new MenuItem("Insert column list");

		public Common.ExecutionTypes ExecutionType
		{
			get { return Common.ExecutionTypes.InsertAtPoint; }
		}

		public MenuItem MenuItem
		{
			get { return _menuItem; }
		}

		public object Execute(CallContext callcontext, IntPtr handle, Hashtable plugInVariables, MenuItem menuItem)
		{
			DataSet result = callcontext.ResultDataSet;
			if (result == null || result.Tables.Count == 0)
			{
				return "-- no result to list columns from in " + callcontext.DbConnection.Database;
			}
			string[] names = new string[result.Tables[0].Columns.Count];
			for (int i = 0; i < names.Length; i++)
			{
				names[i] = result.Tables[0].Columns[i].ColumnName;
			}
			return string.Join(", ", names);
		}
	}

	/// <summary>
	/// Plays the host's part: builds the CallContext and calls the add-in once.
	/// </summary>
	public static class Program
	{
		/// <summary>
		/// args[0] is the query text; args[1], when given, is a result DataSet saved as XML.
		/// </summary>
		public static void Main(string[] args)
		{
			DataSet result = null;
			if (args.Length > 1)
			{
				result = new DataSet();
				result.ReadXml(args[1]);
			}
			CallContext callContext = new CallContext(new SqlConnection("Initial Catalog=Northwind"), args[0], result);
			IPlugin_OnMenuClick1 plugin = new ColumnListPlugin();
			object output = plugin.Execute(callContext, IntPtr.Zero, new Hashtable(), plugin.MenuItem);
			Console.WriteLine(plugin.ExecutionType + ": " + output);
		}
	}
}
