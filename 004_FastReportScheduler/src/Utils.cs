/*
 * Collects small WinForms helpers: laying out controls left to right, showing error boxes with a
 * localized title, and converting strings to and from Base64 through UTF-8.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace FastReport.Scheduler {
    static class Utils {
        /// <summary>
        /// The first control keeps its position, and each later one moves to 6 pixels past the
        /// right edge of the one before it while keeping its own Y; for example, a previous control
        /// at X=10 with Width=100 places the next one at X=116.
        /// </summary>
        public static void PlaceControlsInRow(params Control[] controls) {
            Control prev = null;
            foreach (Control control in controls) {
                if (prev == null) {
                    prev = control;
                }
                else {
                    control.Location = new Point() {
                        X = prev.Location.X + prev.Width + 6,
                        Y = control.Location.Y
                    };
                    prev = control;
                }
            }
        }

        public static void ShowErrorMessage(Exception e, bool showStackTrace = false) {
            MessageBox.Show(e.Message + (showStackTrace ? Environment.NewLine + Environment.NewLine + e.StackTrace : ""),
                Localization.Get("Window", "Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowErrorMessage(string message) {
            MessageBox.Show(message, Localization.Get("Window", "Error"), MessageBoxButtons.OK,
                MessageBoxIcon.Error);
        }

        public static string Base64Encode(string plainText) {
            var plainTextBytes = System.Text.Encoding.UTF8.GetBytes(plainText);
            return System.Convert.ToBase64String(plainTextBytes);
        }

        /// <summary>
        /// Throws FormatException when the input is not valid Base64, and reads the decoded bytes
        /// as UTF-8 to mirror Base64Encode.
        /// </summary>
        public static string Base64Decode(string base64EncodedData) {
            var base64EncodedBytes = System.Convert.FromBase64String(base64EncodedData);
            return System.Text.Encoding.UTF8.GetString(base64EncodedBytes);
        }
    }
}
