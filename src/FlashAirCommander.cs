/*
 * Walks a FlashAir card's files over HTTP through its command.cgi listing call, with a new
 * FlashAirWebClient per request against the base URL from settings. VerifyFlashAirConnection lists
 * \DCIM as a reachability check, GetDirectories recurses through listings collecting JPG entries,
 * and CopyFile downloads one listed file to a local path. Failures return false, usually after
 * setting ErrorMessage, which keeps its last text until it is overwritten.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace SolvoRix
{
    public   class  FlashAirCommander
    {
        public FlashAirCommander()
        { }

        string _ErrorMessage = "";
        public string ErrorMessage
        { get { return _ErrorMessage; } set { _ErrorMessage = value; } }

        readonly string _FlashAirURL = global::SolvoRix.Properties.Settings.Default.FlashAirURL;

        public bool VerifyFlashAirConnection()
        {
            // op=100 asks for the file list of a directory; success only needs a non-blank reply
            // that contains DCIM.
            string address = string.Format("{0}/command.cgi?op=100&DIR={1}", _FlashAirURL, @"\DCIM");

            string flashAirDirectoryInfo;

            FlashAirWebClient repeatingWebClient = new FlashAirWebClient();

            flashAirDirectoryInfo = repeatingWebClient.DownloadString(address);

            if (String.IsNullOrWhiteSpace(flashAirDirectoryInfo))
            {
                _ErrorMessage = string.Format("Unable to verify FlashAir Connection for {0} - {1}", 
                    _FlashAirURL, repeatingWebClient.ErrorMessage);
                return false;
            }

            if (!flashAirDirectoryInfo.Contains(@"DCIM"))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Appends to the caller's list and recurses depth first; a nested failure propagates false
        /// and leaves entries already added in the list.
        /// </summary>
        public bool GetDirectories(string searchDirectory, List<FlashAirDirectoryEntry> DCIMFileList)
        {
            try
            {
                string address = string.Format("{0}/command.cgi?op=100&DIR={1}", _FlashAirURL, searchDirectory);

                string flashAirDirectoryInfo;

                FlashAirWebClient repeatingWebClient = new FlashAirWebClient();

                flashAirDirectoryInfo = repeatingWebClient.DownloadString(address);

                if (String.IsNullOrWhiteSpace(flashAirDirectoryInfo))
                {
                    _ErrorMessage = repeatingWebClient.ErrorMessage;
                    return false;
                }

                // Each line is one comma-separated entry; lines starting with WLANSD are skipped,
                // and a line that fails to parse throws into the catch below, ending the whole
                // walk.
                string[] listEntries = flashAirDirectoryInfo.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);

                foreach (string dirEntry in listEntries)
                {
                    if (!dirEntry.StartsWith("WLANSD", StringComparison.CurrentCultureIgnoreCase))
                    {
                        FlashAirDirectoryEntry fEntry = new FlashAirDirectoryEntry(dirEntry);

                        // Entries named 101__TSB are skipped, so nothing beneath such a directory
                        // is listed.
                        if (!fEntry.FileName.Equals(@"101__TSB", StringComparison.CurrentCultureIgnoreCase))
                        {
                            if (fEntry.Directory)
                            {
                                // The child path joins the entry's directory field and name, e.g.
                                // \DCIM and ABC give \DCIM\ABC.
                                if (!GetDirectories(fEntry.DirectoryName + "\\" + fEntry.FileName, DCIMFileList))
                                    return false;
                            }
                            else
                            {
                                // Volume labels, system files and hidden files are dropped, then
                                // only names ending in .JPG in any letter case are kept.
                                if (!fEntry.Volume && !fEntry.SystemFile && !fEntry.HiddenFile)
                                {
                                    if( fEntry.FileName.EndsWith(".JPG", StringComparison.CurrentCultureIgnoreCase) )
                                    {
                                        DCIMFileList.Add(fEntry);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _ErrorMessage = string.Format("Error in GetDirectories() for {0}/{1} - {2}", _FlashAirURL, searchDirectory, ex.Message);
                return false;
            }

            return true;
        }

        public bool CopyFile(string sourceFileName, string destinationFileName)
        {
            try
            {
                // Listing paths use backslashes; slashes let the path be appended directly to the
                // base URL.
                sourceFileName = sourceFileName.Replace('\\', '/');

                string address = string.Format("{0}{1}", _FlashAirURL, sourceFileName);

                FlashAirWebClient repeatingWebClient = new FlashAirWebClient();

                System.IO.Stream theStream = repeatingWebClient.OpenRead(address);

                // Null means the client's single request failed.
                if (theStream == null)
                {
                    _ErrorMessage = string.Format("Error in CopyFile({0}, {1}) - stream is null", sourceFileName, destinationFileName);
                    return false;
                }

                if (!Directory.Exists(Path.GetDirectoryName(destinationFileName)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(destinationFileName));
                }

                // Both streams are closed even if the copy throws, so the catch can delete the
                // partial file.
                using (theStream)
                using (FileStream fs = File.Create(destinationFileName))
                {
                    theStream.CopyTo(fs);
                }
            }
            catch (Exception ex)
            {
                _ErrorMessage = string.Format("Error in CopyFile({0}, {1}) - {2}", sourceFileName, destinationFileName, ex.Message);
                // Deleting the partial file is best effort; a failure here is ignored so the copy
                // error is kept.
                try { File.Delete(destinationFileName); }
                catch { }
                return false;
            }

            return true;
        }
    }
}
