using System.Windows.Forms;

namespace nfcnv
{
    partial class Form1
    {
        private void InitializeComponent()
        {
            label1 = new Label();
            inFile = new TextBox();
            SFileBtn = new Button();
            outBox = new TextBox();
            ConvertBtn = new Button();
            helpButton = new Button();
            ExitBtn = new Button();
            label1.SetBounds(8, 11, 64, 20);
            label1.Text = "Input file:";
            inFile.SetBounds(72, 8, 264, 20);
            inFile.AllowDrop = true;
            inFile.DragEnter += inFile_DragEnter;
            inFile.DragDrop += inFile_DragDrop;
            SFileBtn.SetBounds(344, 7, 32, 22);
            SFileBtn.Text = "...";
            SFileBtn.Click += SFileBtn_Click;
            outBox.SetBounds(8, 40, 368, 20);
            outBox.ReadOnly = true;
            ConvertBtn.SetBounds(140, 72, 75, 23);
            ConvertBtn.Text = "Convert";
            ConvertBtn.Click += ConvertBtn_Click;
            helpButton.SetBounds(220, 72, 75, 23);
            helpButton.Text = "Help";
            helpButton.Click += helpButton_Click;
            ExitBtn.SetBounds(300, 72, 75, 23);
            ExitBtn.Text = "Exit";
            ExitBtn.Click += ExitBtn_Click;
            ClientSize = new System.Drawing.Size(384, 104);
            Controls.AddRange(new Control[] { label1, inFile, SFileBtn, outBox, ConvertBtn, helpButton, ExitBtn });
            Text = "nfcnv";
        }
    }
}
