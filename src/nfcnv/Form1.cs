/*
 * Reads a file as UTF-16 little-endian text, normalizes it to Unicode NFC and writes the result
 * beside the input with ".nfc" appended. The path comes from typing, the "..." file dialog,
 * drag-and-drop, or the first command-line argument. With an argument, the constructor runs the
 * conversion at once and starts the shared timer, whose first tick stops it and exits the
 * application.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Threading;

namespace nfcnv
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Static and with no interval set; it is started only by ProcessArg.
        /// </summary>
        public static System.Windows.Forms.Timer myTimer = new System.Windows.Forms.Timer();
        private System.Windows.Forms.TextBox inFile;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button SFileBtn;
        private System.Windows.Forms.Button ConvertBtn;
        private System.Windows.Forms.Button ExitBtn;
        private System.Windows.Forms.TextBox outBox;
        private System.Windows.Forms.Button helpButton;
        private System.ComponentModel.Container components;

        private void TimerEventProcessor(System.Object myObject,
                                            EventArgs myEventArgs)
        {

            myTimer.Stop();
            System.Windows.Forms.Application.Exit();
        }

        public Form1()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because ProcessArg writes to inFile and runs the
            // conversion, which need the controls to exist.
            ProcessArg();
        }
          
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void ExitBtn_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void inFile_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        private void inFile_DragDrop(object sender, DragEventArgs e)
        {
            string[] files = e.Data.GetData(DataFormats.FileDrop) as string[];
            // Only the first dropped path is used; any others are ignored.
            if (files != null && files.Length > 0)
                inFile.Text = files[0];
        }

        private void SFileBtn_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
                inFile.Text = dialog.FileName;
        }

        private void helpButton_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Converts UTF-16LE text to NFC.\nChoose the file: type it, use \"...\" or drop it, then click Convert.\n" +
                "The output, <file>.nfc, is shown in the box.\nStarted with a file name, nfcnv converts that file and exits.", "nfcnv");
        }

        private void ConvertBtn_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] data = File.ReadAllBytes(inFile.Text);
                // Two bytes make one char, so an odd trailing byte is dropped: 5 bytes give 2
                // chars.
                char[] text = new char[data.Length / 2];
                // Low byte first: bytes 0x41, 0x00 combine to 0x0041, 'A'; convWLE returns it
                // unchanged.
                for (int i = 0; i < text.Length; i++)
                    text[i] = (char)Module.convWLE((UInt16)(data[2 * i] | data[2 * i + 1] << 8));
                string nfc = new string(text).Normalize(NormalizationForm.FormC);
                string outPath = inFile.Text + ".nfc";
                // Encoding.Unicode writes UTF-16LE and GetBytes adds no byte-order mark, though a
                // mark read from the input stays in the text.
                File.WriteAllBytes(outPath, Encoding.Unicode.GetBytes(nfc));
                outBox.Text = outPath;
            }
            catch (Exception ex)
            {
                // Read, decode and write failures all land here; in command-line mode the timer
                // still starts, so the application exits anyway.
                MessageBox.Show(ex.Message, "nfcnv");
            }
        }

        private void ProcessArg()
        {
            string[] args = Environment.GetCommandLineArgs();
            if (args.Length < 2)
                return;
            inFile.Text = args[1];
            ConvertBtn_Click(this, EventArgs.Empty);
            myTimer.Tick += TimerEventProcessor;
            // Ticks are handled only once Application.Run's message loop is running, so the exit
            // comes after the form starts.
            myTimer.Start();
        }

    }
}
