/*
 * Keeps a single user option, whether clipboard contents transfer automatically, and persists it
 * as key=value text lines in an isolated-storage file named irc_rct_settings. SaveSettings writes
 * the current property value, GetSettings reads it back into the property, and both report success
 * as a bool instead of throwing.
 */
using System;
using System.IO;
using System.IO.IsolatedStorage;
using System.Windows;
using System.Windows.Controls;

namespace IRC.remcons
{
    public class RCT_Settings
    {
        /// <summary>
        /// Starts false and keeps that value whenever no stored setting is read.
        /// </summary>
        public bool ClipboardAutoTransfer { get; set; }

        public RCT_Settings()
        {
            ClipboardAutoTransfer = false;
        }

        public bool GetSettings()
        {
            bool result = false;
            try
            {
                IsolatedStorageFile MyIsolatedStorageFile = IsolatedStorageFile.GetStore(IsolatedStorageScope.User | IsolatedStorageScope.Domain | IsolatedStorageScope.Assembly, null, null);
                // FileMode.Open throws when nothing has been saved yet, so a first run returns
                // false with the default kept.
                IsolatedStorageFileStream MyIsolatedStorageFileStream = new IsolatedStorageFileStream("irc_rct_settings", FileMode.Open, FileAccess.Read, FileShare.Read);
                StreamReader MyFileReader = new System.IO.StreamReader(MyIsolatedStorageFileStream);

                while (!MyFileReader.EndOfStream)
                {
                    //Read the data:
                    string[] line = MyFileReader.ReadLine().Split(new char[] { '=' }, 2);
                    // The split limit of 2 keeps any further '=' inside the value; a line without
                    // '=' yields one element, so line[1] throws and the method returns false,
                    // although values parsed from earlier lines stay set.
                    string Key = line[0];
                    string Value = line[1];

                    //Setup the Settings with the current configuration settings
                    if (Key == "ClipboardAutoTransfer")
                    {
                        // bool.Parse reads the "True"/"False" text that SaveSettings writes; any
                        // other text throws, giving false.
                        ClipboardAutoTransfer = bool.Parse(Value);
                    }
                }
                result = true;

                MyFileReader.Close();
                MyIsolatedStorageFile.Close();
            }
            catch (Exception err)
            {
                result = false;
            }
            return result;
        }
        public bool SaveSettings()
        {
            bool result = false;
            try
            {
                IsolatedStorageFile MyIsolatedStorageFile = IsolatedStorageFile.GetStore(IsolatedStorageScope.User | IsolatedStorageScope.Domain | IsolatedStorageScope.Assembly, null, null);
                // FileMode.Create replaces any earlier file, so afterwards it holds only the line
                // written below.
                IsolatedStorageFileStream MyIsolatedStorageFileStream = new IsolatedStorageFileStream("irc_rct_settings", FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
                StreamWriter MyFileWriter = new StreamWriter(MyIsolatedStorageFileStream);

                MyFileWriter.WriteLine("ClipboardAutoTransfer=" + ClipboardAutoTransfer.ToString());
                result = true;
                
                // Closing the writer flushes the line; should Close throw, the catch resets result
                // to false.
                MyFileWriter.Close();
                MyIsolatedStorageFile.Close();
            }
            catch (Exception err)
            {
                result = false;
            }
            return result;
        }
    }
}
