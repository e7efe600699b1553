/*
 * Holds one line of a FlashAir file listing, split on commas into directory, name, size, attribute
 * bits and packed FAT-style date and time values, and exposes those bits as flags and the date and
 * time as a DateTime.
 */
using System;

namespace SolvoRix
{
    public class FlashAirDirectoryEntry
    {
        /// <summary>
        /// Expects at least six fields; fewer fields, or a non-numeric size, attribute, date or
        /// time, throw, and extra fields are ignored.
        /// </summary>
        public FlashAirDirectoryEntry(string dirEntry)
        {
            string[] fields = dirEntry.Split(new char[] {','});
            _DirectoryName = fields[0];
            _FileName = fields[1];
            _Size = Int64.Parse(fields[2]);
            _Attributes = Int32.Parse(fields[3]);
            _FileDirDate = Int32.Parse(fields[4]);
            _FileDirTime = Int32.Parse(fields[5]);
        }

        string _DirectoryName;
        public string DirectoryName { get { return _DirectoryName; } set { _DirectoryName = value; } }

        string _FileName;
        public string FileName { get { return _FileName; } set { _FileName = value; } }

        long _Size;
        public long Size { get { return _Size; } set { _Size = value; } }

        public DateTime FileDateTime
        {
            get
            {
                try
                {
                    // Date packs years since 1980 in bits 9 and up, month in bits 5-8 and day in
                    // bits 0-4; time packs hours in bits 11 and up, minutes in bits 5-10 and
                    // halved seconds in bits 0-4, e.g. time 29661 gives 14 (29661>>11), 30
                    // ((29661>>5)&0x3f) and 29*2 = 58, so 14:30:58.
                    int year = (_FileDirDate >> 9) + 1980;
                    int month = (_FileDirDate >> 5) & 0xf;
                    int day = _FileDirDate & 0x1f;

                    int hour = FileDirTime >> 11;
                    int minute = (_FileDirTime >> 5) & 0x3f;
                    int second = (_FileDirTime & 0x1f) * 2;

                    return new DateTime(year, month, day, hour, minute, second);
                }
                catch (Exception ex)
                {
                    string.Format("Exception calculating DateTime of {0}/{1} with FileDirDate {2} and FileDirTime {3} (using default) - {4}",
                        _DirectoryName, _FileName, _FileDirDate, _FileDirTime, ex.Message);
                    // An invalid packed value, such as a zero date giving month 0 and day 0, makes
                    // the DateTime constructor throw and ends here as DateTime.MinValue.
                    return DateTime.MinValue;
                }
            }
            set
            {
                // Inverse of the getter; seconds are halved, so odd seconds round down, e.g.
                // 14:30:59 stores 29661 and reads back as 14:30:58.
                _FileDirDate = ((value.Year - 1980) << 9) + (value.Month << 5) + value.Day;
                _FileDirTime = (value.Hour << 11) + (value.Minute << 5) + (value.Second / 2);
            }
        }

        int _FileDirDate;
        public int FileDirDate { get { return _FileDirDate; } set { _FileDirDate = value; } }

        int _FileDirTime;
        public int FileDirTime { get { return _FileDirTime; } set { _FileDirTime = value; } }

        int _Attributes;
        public int Attributes { get { return _Attributes; } set { _Attributes = value; } }

        /// <summary>
        /// Each flag tests one attribute bit, and its setter clears that bit before setting it,
        /// leaving the other bits unchanged.
        /// </summary>
        public bool Archive { get { if ((_Attributes & 0x20) != 0) { return true; } return false; }
            set { _Attributes = (_Attributes & ~0x20) | (value ? 0x20 : 0); } }

        public bool Directory { get { if ((_Attributes & 0x10) != 0) { return true; } return false; }
            set { _Attributes = (_Attributes & ~0x10) | (value ? 0x10 : 0); } }

        public bool Volume { get { if ((_Attributes & 0x8) != 0) { return true; } return false; }
            set { _Attributes = (_Attributes & ~0x8) | (value ? 0x8 : 0); } }

        public bool SystemFile { get { if ((_Attributes & 0x4) != 0) { return true; } return false; }
            set { _Attributes = (_Attributes & ~0x4) | (value ? 0x4 : 0); } }

        public bool HiddenFile { get { if ((_Attributes & 0x2) != 0) { return true; } return false; }
            set { _Attributes = (_Attributes & ~0x2) | (value ? 0x2 : 0); } }

        public bool ReadOnly { get { if ((_Attributes & 0x1) != 0) { return true; } return false; }
            set { _Attributes = (_Attributes & ~0x1) | (value ? 0x1 : 0); } }
    }
}
