using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace Fenlevio
{
    /// <summary>
    /// GlobalClass members the screens call and no other piece held: the file clean-up around a
    /// server exchange, date and time stamps, and the check-all of grid check boxes.
    /// </summary>
    static partial class GlobalClass
    {
        /// <summary>
        /// The address of the program's update and data server: the same value as QbillsPath
        /// (setting CompSet/QbillsPath), under the name the exchange screens use.
        /// </summary>
        public static string FenlevioPath
        {
            get { return QbillsPath; }
            set { QbillsPath = value; }
        }

        /// <summary>
        /// Before a server exchange: removes the request and reply files (and their .zip copies)
        /// that an earlier exchange left in the CsvFiles folder.
        /// </summary>
        public static void DeleteBFW(string LocalFile, string ServerRtnFile)
        {


            if (File.Exists(GlobalClass.ActualPathForCsvFile(ServerRtnFile + ".zip")))
            {
                File.Delete(GlobalClass.ActualPathForCsvFile(ServerRtnFile + ".zip"));
            }

            if (File.Exists(GlobalClass.ActualPathForCsvFile(ServerRtnFile)))
            {
                File.Delete(GlobalClass.ActualPathForCsvFile(ServerRtnFile));
            }

            if (File.Exists(GlobalClass.ActualPathForCsvFile(LocalFile)))
            {
                File.Delete(GlobalClass.ActualPathForCsvFile(LocalFile));
            }
            if (File.Exists(GlobalClass.ActualPathForCsvFile(LocalFile + ".zip")))
            {
                File.Delete(GlobalClass.ActualPathForCsvFile(LocalFile + ".zip"));
            }

        }
        /// <summary>
        /// After a server exchange: removes the request file and its .zip, the downloaded reply
        /// (compressed and uncompressed) and the reply's server-side name. LocalFile and
        /// ServerRtnFile are the full paths the exchange used.
        /// </summary>
        public static void DeleteAFW(string LocalFile, string ServerRtnFile, string CompFileName)
        {
            string[] files = { LocalFile, LocalFile + ".zip", ServerRtnFile, Path.ChangeExtension(ServerRtnFile, null), ActualPathForCsvFile(CompFileName) };
            foreach (string file in files)
            {
                if (File.Exists(file))
                {
                    File.Delete(file);
                }
            }
        }

        /// <summary>The time shown in the main window's title, e.g. "04:35 PM".</summary>
        public static string CurrentTime()
        {
            return DateTime.Now.ToString("hh:mm tt");
        }

        /// <summary>
        /// Date and time as digits (yyyyMMddHHmmss), used to make exchange file names and record
        /// ids unique.
        /// </summary>
        public static string CurrentDateTime()
        {
            return DateTime.Now.ToString("yyyyMMddHHmmss");
        }

        /// <summary>The name of a backup folder: the date and time it is taken.</summary>
        public static string CurrentBackupDateTime()
        {
            return DateTime.Now.ToString("dd-MM-yyyy HH-mm-ss");
        }

        /// <summary>
        /// Toggles the check box column of every row: all become checked unless all already are.
        /// A cell holding text keeps text ("1"/"0"); any other cell gets true/false.
        /// </summary>
        public static void AllCheck(DataGridView dgv, string column)
        {
            bool allChecked = dgv.Rows.Count > 0;
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (!IsChecked(row.Cells[column].Value))
                {
                    allChecked = false;
                    break;
                }
            }
            foreach (DataGridViewRow row in dgv.Rows)
            {
                DataGridViewCell cell = row.Cells[column];
                if (cell.Value is string || cell.ValueType == typeof(string))
                {
                    cell.Value = allChecked ? "0" : "1";
                }
                else
                {
                    cell.Value = !allChecked;
                }
            }
            dgv.EndEdit();
        }

        private static bool IsChecked(object value)
        {
            return value != null && (value.ToString() == "1" || value.ToString().Equals("True", StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Writes the picture in SourceFile to TargetFile drawn at Width x Height pixels (a
        /// product picture shrunk before it is kept). The source file is left free again.
        /// </summary>
        public static void ImageResize(string SourceFile, string TargetFile, int Width, int Height)
        {
            using (Image source = Image.FromFile(SourceFile))
            using (Bitmap target = new Bitmap(Width, Height))
            {
                using (Graphics g = Graphics.FromImage(target))
                {
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    g.DrawImage(source, 0, 0, Width, Height);
                }
                target.Save(TargetFile, ImageFormat.Jpeg);
            }
        }

        /// <summary>Saves the picture as a JPEG file of the given quality (0 to 100).</summary>
        public static void CompressAndSaveImage(Image img, string FileName, long Quality)
        {
            ImageCodecInfo jpeg = Array.Find(ImageCodecInfo.GetImageEncoders(), c => c.FormatID == ImageFormat.Jpeg.Guid);
            EncoderParameters parameters = new EncoderParameters(1);
            parameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, Quality);
            img.Save(FileName, jpeg, parameters);
        }
    }
}
