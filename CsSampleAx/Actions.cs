/**
 * Actions.cs
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace CsSampleAx
{
    /// <summary>
    /// Static helpers for file dialogs, message boxes and encoding an image as Base-64. Failures
    /// show a message box and return null instead of throwing.
    /// </summary>
    public class Actions
    {
        /// <summary>
        /// Returns the chosen path, or null if the user cancels. CheckFileExists makes the dialog
        /// refuse names of files that don't exist.
        /// </summary>
        public static string ShowFileLoadDialog(string filter)
        {
            string fileName = null;
            
            OpenFileDialog fileLoadDialog = new OpenFileDialog();
            fileLoadDialog.CheckFileExists = true;
            fileLoadDialog.Filter = filter;
            if (fileLoadDialog.ShowDialog() == DialogResult.OK)
            {
                fileName = fileLoadDialog.FileName;
            }
            
            return fileName;
        }

        /// <summary>
        /// Returns the chosen path, or null on cancel. There is no existence check, so the path may
        /// name a new file.
        /// </summary>
        public static string ShowFileSaveDialog(string filter)
        {
            string fileName = null;
            SaveFileDialog fileSaveDialog = new SaveFileDialog();
            fileSaveDialog.Filter = filter;
            if (fileSaveDialog.ShowDialog() == DialogResult.OK)
            {
                fileName = fileSaveDialog.FileName;
            }   
            
            return fileName;
        }
        
        public static void MsgBox(string str)
        {
            MessageBox.Show(str, "SD ActiveX C# Sample", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        // The following code encodes from an image file to a Base-64 string

        public static string EncodeWithString(string inputFileName)
        {
            // Each step catches only one exception type, and any other exception propagates to the
            // caller.
            Image myImage;
            try
            {
                myImage = Image.FromFile(inputFileName);
            }
            catch(System.IO.FileNotFoundException e)
            {
                MsgBox(e.Message);
		        return null;
            }

            MemoryStream inputStream = new MemoryStream();
            try
            {
                // Re-encoding as BMP means the result holds uncompressed bitmap bytes whatever the
                // source format was, so it can be much larger than the input file.
                myImage.Save(inputStream,System.Drawing.Imaging.ImageFormat.Bmp);
            }
            catch(ArgumentNullException e)
            {
                MsgBox(e.Message);
                return null;
            }
            finally
            {
                // The finally block disposes the image, releasing the file Image.FromFile keeps
                // open, whether or not Save succeeded.
                myImage.Dispose();
            }

            byte[] inputBytes;
            try
            {
                // ToArray copies only the bytes written, up to Length, not the stream's spare
                // capacity.
                inputBytes = inputStream.ToArray();
            }
            catch(UnauthorizedAccessException e)
            {
                MsgBox(e.Message);
                return null;
            }
            
            string outputString;
            try
            {
                // Every 3 bytes become 4 characters, with padding at the end, so 54 bytes yield 72
                // characters.
                outputString = Convert.ToBase64String(inputBytes, 0, inputBytes.Length);
            }
            catch(ArgumentNullException)
            {
                MsgBox("Binary data array is null.");
                return null;
            }  
                        
            return outputString;
        }
    }
}
