using System;
using System.Collections.Generic;

namespace ZalleDor
{

    public static class LoTWUsers
    {
        /// <summary>
        /// Always returns false, whatever call is passed in.
        /// </summary>
        public static Boolean CheckIfInList( string call)
            { return false; }
    }

    public static class WatchList
    {
        /// <summary>
        /// Loads the watch list into the shared WatchlistRecords list, then leaves lookups to the
        /// two search methods below.
        /// </summary>
        public static void OpenWatchListFile()
        {
            string WatchListPath = MainWorker.userPathSettings;
            // Swaps that folder name into the user settings path; if the resulting directory does
            // not exist, nothing is loaded.
            WatchListPath = WatchListPath.Replace("MT-QSO-Party-OutOfState", "ACLog");
            if (!(ApplicationPath.DirectoryExists(WatchListPath)))
                return;

            WatchListPath += "\\WatchList.txt";
			
			try
			{
				// Clearing first means a reload replaces the old records, and a missing file
				// leaves the list empty.
				WatchListRecords.WatchlistRecords.Clear();
				if (ApplicationPath.FileExists(WatchListPath))
				{
					foreach (string CurrentLine in FileFunctions.ReadAsciiFile(WatchListPath, true))
					{
						VariablesWatchListRecords objWatchlistRecords = new VariablesWatchListRecords();
						// A line needs at least two comma-separated fields; a shorter line throws,
						// the loop stops, and records added so far stay in the list.
						List<string> XData = StringFunctions.ParseCommaDelimitedData(CurrentLine);
						objWatchlistRecords.Call = XData[0];
						objWatchlistRecords.Description = XData[1];
						WatchListRecords.WatchlistRecords.Add(objWatchlistRecords);
					}
				}
			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message,"Error Opening Watch List",System.Windows.Forms.MessageBoxButtons.OK,
					System.Windows.Forms.MessageBoxIcon.Asterisk);
			}

        }

		/// <summary>
		/// Compares Call exactly with ==, so the match is case-sensitive; with duplicate calls the
		/// first record's description is used; a call that isn't listed gives "".
		/// </summary>
		public static string SearchWatchList(string Callsign)
		{
			VariablesWatchListRecords objWatchlistRecord =
				WatchListRecords.WatchlistRecords.Find(delegate(VariablesWatchListRecords objWatchListRecordToSearch) { return objWatchListRecordToSearch.Call == Callsign; });

			if (objWatchlistRecord != null)
				return objWatchlistRecord.Description;
			else
				return "";
		}
		
		/// <summary>
		/// Same lookup as SearchWatchList but yields a bool, and any exception counts as not found.
		/// </summary>
		public static Boolean SearchWatchListBool(string Callsign)
		{
			try
			{
				VariablesWatchListRecords objWatchlistRecord =
					WatchListRecords.WatchlistRecords.Find(delegate(VariablesWatchListRecords objWatchListRecordToSearch) { return objWatchListRecordToSearch.Call == Callsign; });
	
				if (objWatchlistRecord != null)
					return true;
				else
					return false;
			}
			catch
			{
				return false;
			}
		}
	}

    public class WatchListRecords
    {
        /// <summary>
        /// Static list shared by the loader and both search methods.
        /// </summary>
        public static System.Collections.Generic.List<VariablesWatchListRecords> WatchlistRecords = new System.Collections.Generic.List<VariablesWatchListRecords>();
    }

    public class VariablesWatchListRecords
    {
        public string Call;
        public string Description;
    }

    public class DXSpotsListACLog
    {
        public static System.Collections.Generic.List<VariablesWatchListRecords> DXSpotslist = new System.Collections.Generic.List<VariablesWatchListRecords>();
    }

}
