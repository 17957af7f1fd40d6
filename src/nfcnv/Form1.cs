using System;
using System.Windows.Forms;
using System.Threading;

namespace nfcnv
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Static, so one timer is shared by every Form1 instance.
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

            // Stopped first so no further tick fires while the application is shutting down.
            myTimer.Stop();
            System.Windows.Forms.Application.Exit();
        }

        unsafe sbyte* ErrBoxCaption;
        unsafe sbyte* ofn;

        public Form1()
        {
            InitializeComponent();
            // Runs after InitializeComponent because handling a start-up argument may use the
            // controls it creates.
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

        private void SExitBtn_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void inFile_DragEnter(object sender, DragEventArgs e)
        {
            // Always accepts the drag as a copy, whatever data is offered.
            e.Effect = DragDropEffects.Copy;
        }

    }
}
