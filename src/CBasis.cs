/*
 * Collects static helpers used across the program: splitting text into lines and mapping character
 * offsets to line numbers, picking apart file paths, showing Windows Forms message boxes, reading
 * and writing typed values under a subkey of the current user's registry hive, and formatting
 * numbers as padded hex. The methods share no state. The registry readers and writers pair up by
 * storage kind: ints and bools as DWORD, unsigned longs as QWORD, strings and doubles as string
 * values. Every reader returns 0, false or an empty string when the key or value is absent or an
 * exception is caught.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace Resim_2013
{
    public class CBasis {

        /// <summary>
        /// Returns the text before the first space, or the whole string when there is none. For
        /// example, "12 abc" gives "12", and a leading space gives an empty string.
        /// </summary>
        public static String getNumber(String sValue)
        {
            int index = sValue.IndexOf(" ");
            if (index != -1)
                return sValue.Substring(0, index);
            else
                return sValue;
        }

        /// <summary>
        /// Row is 1-based, and lines are split only on "\r\n", so a lone "\n" stays inside a line.
        /// Example: row 2 of "a\r\nb" is "b". Row 0 or row 3 returns the fixed error text instead
        /// of throwing.
        /// </summary>
        public static String getLine(int row,String text)
        {
            String[] lines = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
            if (row > 0 && row <= lines.Length)
                   return (lines[row-1]);
            else
                   return("Fehler in Modul getLine");
        }

        /// <summary>
        /// Maps a character offset to a line number by summing each line's length plus 2 for its
        /// "\r\n". At step i, row is the offset where lines[i] begins, and i is returned when
        /// rowindex lies before it. Example with "ab\r\ncd\r\nef\r\ngh": offset 1 gives 1 and
        /// offset 5 gives 2. The check runs only for i up to lines.Length - 2; if it never returns,
        /// the result is lines.Length, and empty text gives 1.
        /// </summary>
        public static int getLinenr(int rowindex, String text)
        {
            String[] lines = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
            int row=0;
            for (int i = 0; i < lines.Length-1; i++)
            {
                if (rowindex < row)
                    return (i);
                row = row + lines[i].Length+2;
            }
            return (lines.Length);
        }

        /// <summary>
        /// Returns the part after the last directory separator; on Windows, "dir\prog.asm" gives
        /// "prog.asm". Without a separator the input comes back unchanged.
        /// </summary>
        public static String getFilename(String sPathFilename)
        {
            int index = sPathFilename.LastIndexOf(Path.DirectorySeparatorChar);
            if (index >= 0)
                return sPathFilename.Substring(index + 1);
            else
                return sPathFilename;
        }

        /// <summary>
        /// The last dot anywhere in the string counts. So if the file has no extension but a
        /// directory name contains a dot, the text after that dot, separators included, is
        /// returned. The result is lower-cased, so "prog.ASM" gives "asm".
        /// </summary>
        public static String getFilenameExt(String sPathFilename)
        {
            int index = sPathFilename.LastIndexOf('.');
            if (index >= 0)
                return sPathFilename.Substring(index + 1).ToLower();
            else
                return "";
        }

        /// <summary>
        /// Returns everything before the last separator, without the separator itself. For example,
        /// "dir\prog.asm" gives "dir", and a string with no separator gives "".
        /// </summary>
        public static String getPath(String sPathFilename)
        {
            int index = sPathFilename.LastIndexOf(Path.DirectorySeparatorChar);
            if (index >= 0)
                return sPathFilename.Substring(0, index);
            else
                return "";
        }

        /// <summary>
        /// Strings of up to 3 characters, such as a drive root "C:\", come back unchanged.
        /// Otherwise one trailing backslash is dropped and the last segment is returned. For
        /// example, "C:\a\b\" becomes "C:\a\b", its last separator is at index 4, and the result is
        /// "b".
        /// </summary>
        public static String getLastPath(String sPath)
        {
            if (sPath.Length <= 3)
                return sPath;

            if (sPath.EndsWith(@"\"))
                sPath = sPath.Substring(0, sPath.Length - 1);

            int index = sPath.LastIndexOf(Path.DirectorySeparatorChar);
            if (index >= 0)
                return sPath.Substring(index + 1, sPath.Length - index - 1);
            else
                return "";
        }

        /// <summary>
        /// Keeps the dot and appends sExt, so sExt must be passed without a dot of its own. For
        /// example, "prog.asm" with "txt" gives "prog.txt". A name without any dot is returned
        /// unchanged, not extended.
        /// </summary>
        public static String changeFilenameExt(String sPathFilename, String sExt)
        {
            int index = sPathFilename.LastIndexOf('.');
            if (index >= 0)
                return sPathFilename.Substring(0, index + 1) + sExt;
            else
                return (sPathFilename);
        }

        /// <summary>
        /// Blocks until the user chooses, and the caller branches on Yes, No or Cancel.
        /// </summary>
        public static DialogResult readYesNoCancel(String message, String title)
        {
            return MessageBox.Show(message, title, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        }

        /// <summary>
        /// Only an explicit Yes yields true; No, or any other way the box closes, yields false.
        /// </summary>
        public static Boolean readYesNo(String message, String title)
        {
            DialogResult result = MessageBox.Show(message, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
                return true;
            else
                return false;
        }



        /// <summary>
        /// OpenSubKey with one argument opens the key read-only and returns null if the key does
        /// not exist, which yields "" without a message. A value of any registry kind is returned
        /// through its ToString form. Only an exception shows a message box.
        /// </summary>
        public static string ReadRegString(string root, string KeyName)
        {
            try
            {
                //opening the subkey  
                Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(root);

                if (rk == null)
                {
                    return "";
                }
                else
                {
                    string value;
                    //get the value of the key       
                    if (rk.GetValue(KeyName) == null)
                        value = "";
                    else
                        value = rk.GetValue(KeyName).ToString();
                        
                    rk.Close();
                    return value; 
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString(), "Writing registry " + KeyName.ToUpper());
                return "";
            }
        }


         /// <summary>
         /// Parses the stored text as unsigned and then casts it to long. In the default unchecked
         /// context, a parsed value above long.MaxValue wraps to a negative number, so
         /// 18446744073709551615 becomes -1. Text that is negative or not a number makes Convert
         /// throw, which ends in the catch and returns 0.
         /// </summary>
         public static long ReadRegLong(string root, string KeyName)
        {
            try
            {
                //opening the subkey  
                Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(root);

                if (rk == null)
                {
                    return 0;
                }
                else
                {
                    long value;
                    //get the value of the key       
                     if (rk.GetValue(KeyName) == null)
                        value = 0;
                    else
                    {
                        String sValue = rk.GetValue(KeyName).ToString();
                        value = (long)Convert.ToUInt64(sValue);
                     }
                    rk.Close();
                    return value;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString(), "Reading registry long" + KeyName.ToUpper());
                return 0;
            }
        }


        /// <summary>
        /// Reads DWORD values from WriteRegInt by parsing their ToString form back. Non-numeric
        /// text or a number outside the int range throws and yields 0 through the catch.
        /// </summary>
        public static int ReadRegInt(string root, string KeyName)
        {
            try
            {
                //opening the subkey  
                Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(root);

                if (rk == null)
                {
                    return 0;
                }
                else
                {
                    int value;
                    //get the value of the key     
                    if (rk.GetValue(KeyName) == null)
                        value = 0;
                    else
                    {
                        String sValue = rk.GetValue(KeyName).ToString();
                        value = Convert.ToInt32(sValue);
                    }
                    rk.Close();
                    return value;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString(), "Reading registry int" + KeyName.ToUpper());
                return 0;
            }
        }

        /// <summary>
        /// Parses the value's ToString form as unsigned. A missing key or value gives 0 without a
        /// message, while a parse failure shows one and also gives 0.
        /// </summary>
        public static UInt64 ReadRegULong(string root, string KeyName)
        {
            UInt64 value = 0;
            try
            {
                //opening the subkey  
                Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(root);

                if (rk == null)
                {
                    return 0;
                }
                else
                {
                    //get the value of the key       
                    if (rk.GetValue(KeyName) == null)
                        value = 0;
                    else
                    {
                        String sValue = rk.GetValue(KeyName).ToString();
                        value = Convert.ToUInt64(sValue);
                    }
                    rk.Close();
                    return value;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString(), "Reading registry double" + KeyName.ToUpper());
                return 0;
            }
        }

        /// <summary>
        /// Parses with the current culture, matching WriteRegDouble, which stores Value.ToString()
        /// as a string. The round trip relies on the same culture being active at write and read
        /// time.
        /// </summary>
        public static Double ReadRegDouble(string root, string KeyName)
        {
            Double value = 0;
            try
            {
                //opening the subkey  
                Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(root);

                if (rk == null)
                {
                    return 0;
                }
                else
                {
                  //get the value of the key       
                    if (rk.GetValue(KeyName) == null)
                        value = 0;
                    else
                    {
                        String sValue = rk.GetValue(KeyName).ToString();
                        value = Convert.ToDouble(sValue);
                    }
                    rk.Close();
                    return value;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString(), "Reading registry double" + KeyName.ToUpper());
                return 0;
            }
        }

        /// <summary>
        /// CreateSubKey opens the key for writing, creating it and any missing parent keys if
        /// absent. An existing value with the same name is overwritten.
        /// </summary>
        public static Boolean WriteRegString(string root, string KeyName, String Value)
        {
            try
            {
                //opening the subkey  
                Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(root);

                if (rk == null)
                {
                    return false;
                }
                else
                {
                    //set the value of the key       
                    rk.SetValue(KeyName, Value, Microsoft.Win32.RegistryValueKind.String);
                    rk.Close();
                    return true;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString(), "Writing registry string" + KeyName.ToUpper());
                return false;
            }
        }

        /// <summary>
        /// Stores the value as a 64-bit QWORD, which ReadRegULong reads back through its text form.
        /// </summary>
        public static Boolean WriteRegULong(string root, string KeyName, UInt64 Value)
        {
            try
            {
                //opening the subkey  
                Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(root);

                if (rk == null)
                {
                    return false;
                }
                else
                {
                    //set the value of the key       
                    rk.SetValue(KeyName, Value, Microsoft.Win32.RegistryValueKind.QWord);
                    rk.Close();
                    return true;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString(), "Writing registry long" + KeyName.ToUpper());
                return false;
            }
        }

        /// <summary>
        /// Stores a DWORD, the kind that ReadRegInt and ReadRegBool read back.
        /// </summary>
        public static Boolean WriteRegInt(string root, string KeyName, int Value)
        {
            try
            {
                //opening the subkey  
                Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(root);

                if (rk == null)
                {
                    return false;
                }
                else
                {
                    //set the value of the key       
                    rk.SetValue(KeyName, Value, Microsoft.Win32.RegistryValueKind.DWord);
                    rk.Close();
                    return true;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString(), "Writing registry int" + KeyName.ToUpper());
                return false;
            }
        }

        /// <summary>
        /// Stores the double as text formatted for the current culture, not as a binary value, so
        /// it must be read with ReadRegDouble.
        /// </summary>
        public static Boolean WriteRegDouble(string root, string KeyName, Double Value)
        {
            try
            {
                //opening the subkey  
                Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(root);

                if (rk == null)
                {
                    return false;
                }
                else
                {
                    //set the value of the key       
                    rk.SetValue(KeyName, Value.ToString(), Microsoft.Win32.RegistryValueKind.String);
                    rk.Close();
                    return true;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString(), "Writing registry double" + KeyName.ToUpper());
                return false;
            }
        }

        /// <summary>
        /// Expects a DWORD as written by WriteRegBool. The boxed value is cast to int, so 1 gives
        /// true and any other number gives false. A value of another kind, such as a string, makes
        /// the cast throw, which shows a message and returns false.
        /// </summary>
        public static Boolean ReadRegBool(string root, string KeyName)
        {

            try
            {
                //opening the subkey  
                Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(root);

                if (rk == null)
                {
                    return false;
                }
                else
                {
                    Boolean b;
                    if (rk.GetValue(KeyName) == null)
                        b = false;
                    else
                    {
                        //get the value of the key       
                        int i = (int)rk.GetValue(KeyName);
                        if (i == 1)
                            b = true;
                        else
                            b = false;
                    }
                    rk.Close();
                    return b;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString(), "Reading registry bool" + KeyName.ToUpper());
                return false;
            }
        }





        /// <summary>
        /// Encodes true as DWORD 1 and false as DWORD 0, the pair that ReadRegBool decodes.
        /// </summary>
        public static Boolean WriteRegBool(string root, string KeyName, Boolean Value)
        {
            try
            {
                //opening the subkey  
                Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(root);

                if (rk == null)
                {
                    return false;
                }
                else
                {
                    //set the value of the key
                    if (Value)
                        rk.SetValue(KeyName, 1, Microsoft.Win32.RegistryValueKind.DWord);
                    else
                        rk.SetValue(KeyName, 0, Microsoft.Win32.RegistryValueKind.DWord);
                    rk.Close();
                    return true;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString(), "Writing registry bool" + KeyName.ToUpper());
                return false;
            }
        }


     
        /// <summary>
        /// Convert.ToString with base 16 gives lowercase digits without padding. Zeros are added in
        /// front up to 4 digits, and the result is upper-cased, so 255 gives "0x00FF". Values above
        /// 0xFFFF keep all their digits, so 70000 gives "0x11170". Negatives appear as 32-bit two's
        /// complement, so -1 gives "0xFFFFFFFF".
        /// </summary>
        public static String IHex4(int i)
        {
            String sHex = Convert.ToString(i,16);

            while (sHex.Length < 4)
                sHex = "0" + sHex;

            return("0x"+sHex.ToUpper());
        }
 
        /// <summary>
        /// Shows a modal box with an OK button and the error icon, and returns once the user
        /// dismisses it.
        /// </summary>
        public static void Error(String text, String caption)
        {
            MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

    }
}
