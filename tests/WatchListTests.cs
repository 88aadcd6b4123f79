/*
 * Xunit tests that create a fresh temporary folder per case, write WatchList.txt under its ACLog
 * subfolder, then check Main's output and reload behaviour.
 */
using System;
using System.IO;
using Xunit;

namespace ZalleDor
{

    public class WatchListTests
    {
        /// <summary>
        /// Returns the ACLog path even when ACLog was not created.
        /// </summary>
        static string MakeFolder(Boolean WithACLog)
        {
            string Folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(WithACLog ? Path.Combine(Folder, "ACLog") : Folder);
            MainWorker.userPathSettings = Path.Combine(Folder, "MT-QSO-Party-OutOfState");
            return Path.Combine(Folder, "ACLog", "WatchList.txt");
        }

        [Fact]
        public void MainPrintsEachCallFromTheWatchList()
        {
            // The expected output shows the blank line yields no entry.
            File.WriteAllText(MakeFolder(true), "W1AW,ARRL HQ\n\nK7MT,Montana\n");
            StringWriter Output = new StringWriter();
            TextWriter Previous = Console.Out;
            // Restored in finally so a throwing Main leaves the console intact.
            Console.SetOut(Output);
            try { MainWorker.Main(new string[] { "W1AW", "K7MT", "N0CALL" }); }
            finally { Console.SetOut(Previous); }
            Assert.Equal(new string[] { "W1AW,True,False,ARRL HQ", "K7MT,True,False,Montana", "N0CALL,False,False," },
                Output.ToString().Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));
        }

        [Fact]
        public void LoadKeepsEntriesWithoutFolderAndEmptiesWithoutFile()
        {
            File.WriteAllText(MakeFolder(true), "W1AW,ARRL HQ\n");
            WatchList.OpenWatchListFile();
            MakeFolder(false);
            // Without ACLog, the earlier W1AW entry is expected to survive the reload.
            WatchList.OpenWatchListFile();
            Assert.True(WatchList.SearchWatchListBool("W1AW"));
            MakeFolder(true);
            // With ACLog but no file, the list is expected to be emptied.
            WatchList.OpenWatchListFile();
            Assert.False(WatchList.SearchWatchListBool("W1AW"));
        }
    }

}
