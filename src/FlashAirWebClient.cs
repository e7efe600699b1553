/*
 * A WebClient whose requests use a per-call timeout and whose string and stream downloads catch
 * web errors, keep the last message in ErrorMessage and return an empty string or null instead of
 * throwing.
 */
using System;
using System.Net;
using System.IO;
using System.Threading;


namespace SolvoRix
{

    public class FlashAirWebClient : WebClient
    {
        // WebRequest's own default, until a method of this class sets its own
        int timeout = 100000;

        public int Timeout
        {
            get { return timeout; }
            set { timeout = value; }
        }

        /// <summary>
        /// Each request takes whatever timeout the field holds at that moment, so the value set
        /// inside DownloadString or OpenRead overrides one set through Timeout.
        /// </summary>
        protected override WebRequest GetWebRequest(Uri uri)
        {
            WebRequest w = base.GetWebRequest(uri);
            w.Timeout = timeout;
            return w;
        }

        string _ErrorMessage = "";

        public string ErrorMessage
        { get { return _ErrorMessage; } set { _ErrorMessage = value; } }

        public new string DownloadString(string address)
        {
            // Two tries with a 500 ms timeout; after the first failure it waits 777 ms, after the
            // second 456 ms, then returns the empty string.
            int attempts = 2;

            string ret = "";

            do
            {
                try
                {
                    timeout = 500;
                    ret = base.DownloadString(address);
                }
                catch (WebException wex)
                {
                    _ErrorMessage = wex.Message;
                    --attempts;
                    if (attempts == 1)
                        Thread.Sleep(321);
                    Thread.Sleep(456);
                    continue; 
                }
                break;
            } while (attempts > 0);

            return ret;
        }

        public new Stream OpenRead(string address)
        {
            // One try with a 2000 ms timeout; on failure it waits 425 ms and returns null.
            int attempts = 1;

            Stream ret = null;

            do
            {
                try
                {
                    timeout = 2000;
                    ret = base.OpenRead(address);
                }
                catch (WebException wex)
                {
                    _ErrorMessage = wex.Message;
                    --attempts;
                    if (attempts == 1)
                        Thread.Sleep(324);
                    Thread.Sleep(425);
                    continue;
                }
                break;
            } while (attempts > 0);

            return ret;
        }
    }
}
