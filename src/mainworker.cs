/*
 * Loads the watch list once, then prints per argument the call, watch-list hit, LoTWUsers result
 * and watch-list lookup, comma-joined.
 */
using System;

namespace ZalleDor
{

    public static class MainWorker
    {
        /// <summary>
        /// Tests reassign this to a temporary folder.
        /// </summary>
        public static string userPathSettings = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\MT-QSO-Party-OutOfState";

        public static void Main(string[] args)
        {
            WatchList.OpenWatchListFile();
            foreach (string Call in args)
                Console.WriteLine(Call + "," + WatchList.SearchWatchListBool(Call) + "," + LoTWUsers.CheckIfInList(Call) + "," + WatchList.SearchWatchList(Call));
        }
    }

}
