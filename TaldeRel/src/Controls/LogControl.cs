/*
 * Shows the current log4net file in a read-only box, reloaded on each GetLog call. GetLog finds
 * the first FileAppender in the repository of LogService's assembly, reads the whole file as UTF-8
 * and scrolls to its end.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using log4net.Appender;
using TaldeRel.Service.Log;

namespace TaldeRel.Controls
{
    /// <summary>
    /// The Log view: the day's log file, the one log4net's file appender writes.
    /// </summary>
    public class LogControl : UserControl
    {
        private Label lblLogFile;
        private RichTextBox rtbLog;

        public LogControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the appender's current file again. log4net keeps it open for writing, so it is
        /// opened sharing read and write.
        /// </summary>
        public void GetLog()
        {
            try
            {
                // Only the first file appender is used. If there is none, or its file does not
                // exist yet, the not-found text is shown and the box is cleared.
                var appender = log4net.LogManager.GetRepository(typeof(LogService).Assembly).GetAppenders().OfType<FileAppender>().FirstOrDefault();
                if (appender == null || !File.Exists(appender.File))
                {
                    lblLogFile.Text = "Günlük log dosyası bulunamadı.";
                    rtbLog.Text = String.Empty;
                    return;
                }

                lblLogFile.Text = appender.File;
                using (var stream = new FileStream(appender.File, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (var reader = new StreamReader(stream, Encoding.UTF8))
                {
                    rtbLog.Text = reader.ReadToEnd();
                }
                // Putting the caret at the end and scrolling to it brings the newest lines into
                // view.
                rtbLog.SelectionStart = rtbLog.TextLength;
                rtbLog.ScrollToCaret();
            }
            catch (Exception ex)
            {
                // On a read failure only the label changes; the box keeps its earlier text.
                lblLogFile.Text = String.Format("Log dosyası okunamadı. Hata:{0}", ex.Message);
            }
        }

        private void InitializeComponent()
        {
            lblLogFile = new Label();
            rtbLog = new RichTextBox();
            SuspendLayout();
            // 
            // lblLogFile
            // 
            lblLogFile.ForeColor = Color.FromArgb(100, 110, 121);
            lblLogFile.Location = new Point(13, 10);
            lblLogFile.Name = "lblLogFile";
            lblLogFile.Size = new Size(889, 22);
            // 
            // rtbLog
            // 
            rtbLog.BackColor = Color.White;
            rtbLog.BorderStyle = BorderStyle.None;
            rtbLog.ForeColor = Color.FromArgb(50, 60, 71);
            rtbLog.Location = new Point(13, 40);
            rtbLog.Name = "rtbLog";
            rtbLog.ReadOnly = true;
            rtbLog.Size = new Size(889, 570);
            rtbLog.WordWrap = false;
            // 
            // LogControl
            // 
            BackColor = Color.FromArgb(236, 238, 244);
            Controls.Add(lblLogFile);
            Controls.Add(rtbLog);
            Name = "LogControl";
            Size = new Size(915, 622);
            ResumeLayout(false);
        }
    }
}
