using System.Data;

namespace QueryCommander.PlugIn.Core
{
	/// <summary>
	/// Bundles what an add-in sees of the current query window; values are fixed at construction
	/// and exposed read-only.
	/// </summary>
	public class CallContext
	{
		/// <summary>
		/// Nothing is checked here, so any argument may be null and add-ins must test for it.
		/// </summary>
		public CallContext(IDbConnection dbConnection, string queryWindowContext, DataSet resultDataSet)
		{
			_dbConnection = dbConnection;
			_queryWindowContext = queryWindowContext;
			_resultDataSet = resultDataSet;
		}

		// PLEASE DO NOT ALTER / DELETE ANY METHODS ON THIS CLASS

		/// <summary>
		/// Returns the IDbConnection object for the Current Query Window 
		/// </summary>
		public IDbConnection DbConnection
		{
			get { return _dbConnection; }
		}

		/// <summary>
		/// Returns the QueryWindow.Text property for the Current Window
		/// </summary>
		public string QueryWindowContext
		{
			get { return _queryWindowContext; }
		}

		/// <summary>
		/// Returns the DataSet object for the Current Query Window 
		/// </summary>
		public DataSet ResultDataSet
		{
			get { return _resultDataSet; }
		}

		// END: PLEASE DO NOT ALTER / DELETE ANY METHODS ON THIS CLASS


		#region PRIVATE FIELDS

		// PLEASE DO NOT ALTER / DELETE ANY OF THE FOLLOWING PRIVATE VARIABLES

		private IDbConnection _dbConnection;
		private string _queryWindowContext;
		/// <summary>
		/// Stays null when the constructor is given a null result set.
		/// </summary>
		private DataSet _resultDataSet = null;		

		// END: PLEASE DO NOT ALTER / DELETE ANY OF THE FOLLOWING PRIVATE VARIABLES

		#endregion
	}
}
