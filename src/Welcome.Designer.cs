#nullable disable

using System.Windows.Forms;

namespace Pumpsim;

partial class Welcome
{
    private System.ComponentModel.IContainer components = null;

    private Westwind.Utilities.wwHtmlHelper wwHtmlRuleDemos;
    private System.Windows.Forms.Button btnOpen;
    private System.Windows.Forms.Button btnCreateNew;
    private Westwind.Utilities.wwHtmlHelper wwHtmlHelper1;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Button btnViewResults;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            this.wwHtmlRuleDemos = new Westwind.Utilities.wwHtmlHelper();
            this.btnOpen = new System.Windows.Forms.Button();
            this.btnCreateNew = new System.Windows.Forms.Button();
            this.wwHtmlHelper1 = new Westwind.Utilities.wwHtmlHelper();
            this.DemoLabel = new System.Windows.Forms.Label();
            this.DocumentationLabel = new System.Windows.Forms.Label();
            this.VideoLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnViewResults = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // wwHtmlRuleDemos
            // 
            this.wwHtmlRuleDemos.Address = null;
            this.wwHtmlRuleDemos.DocumentHtml = null;
            this.wwHtmlRuleDemos.Location = new System.Drawing.Point(33, 208);
            this.wwHtmlRuleDemos.Size = new System.Drawing.Size(100, 50);
            this.wwHtmlRuleDemos.Text = "";
            // 
            // btnOpen
            // 
            this.btnOpen.AutoSize = true;
            this.btnOpen.Location = new System.Drawing.Point(73, 99);
            this.btnOpen.Size = new System.Drawing.Size(142, 44);
            this.btnOpen.Text = "Open Existing Model";
            // 
            // btnCreateNew
            // 
            this.btnCreateNew.AutoSize = true;
            this.btnCreateNew.Location = new System.Drawing.Point(73, 48);
            this.btnCreateNew.Size = new System.Drawing.Size(117, 44);
            this.btnCreateNew.Text = "Create New Model";
            // 
            // wwHtmlHelper1
            // 
            this.wwHtmlHelper1.Address = null;
            this.wwHtmlHelper1.DocumentHtml = null;
            this.wwHtmlHelper1.Location = new System.Drawing.Point(486, 99);
            this.wwHtmlHelper1.Size = new System.Drawing.Size(722, 684);
            this.wwHtmlHelper1.Text = "";
            // 
            // DemoLabel
            // 
            this.DemoLabel.AutoSize = true;
            this.DemoLabel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.DemoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.DemoLabel.Location = new System.Drawing.Point(486, 55);
            this.DemoLabel.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.DemoLabel.Size = new System.Drawing.Size(183, 34);
            this.DemoLabel.Text = "Demonstrations";
            // 
            // DocumentationLabel
            // 
            this.DocumentationLabel.AutoSize = true;
            this.DocumentationLabel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.DocumentationLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.DocumentationLabel.Location = new System.Drawing.Point(30, 217);
            this.DocumentationLabel.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.DocumentationLabel.Size = new System.Drawing.Size(171, 34);
            this.DocumentationLabel.Text = "Documentation";
            // 
            // VideoLabel
            // 
            this.VideoLabel.AutoSize = true;
            this.VideoLabel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.VideoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.VideoLabel.Location = new System.Drawing.Point(30, 56);
            this.VideoLabel.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.VideoLabel.Size = new System.Drawing.Size(108, 34);
            this.VideoLabel.Text = "Videos";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(73, 150);
            this.label1.Size = new System.Drawing.Size(58, 17);
            this.label1.Text = "Introduction";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(73, 173);
            this.label2.Size = new System.Drawing.Size(114, 17);
            this.label2.Text = "Full User Manual";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(33, 92);
            this.label3.Size = new System.Drawing.Size(107, 17);
            this.label3.Text = "Create New Model";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(73, 314);
            this.label4.Size = new System.Drawing.Size(89, 17);
            this.label4.Text = "Video Tutorials";
            // 
            // btnViewResults
            // 
            this.btnViewResults.AutoSize = true;
            this.btnViewResults.Location = new System.Drawing.Point(63, 259);
            this.btnViewResults.Size = new System.Drawing.Size(125, 44);
            this.btnViewResults.Text = "View Results";
            // 
            // Welcome
            // 
            this.ClientSize = new System.Drawing.Size(1220, 803);
            this.Controls.Add(this.btnViewResults);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.VideoLabel);
            this.Controls.Add(this.DocumentationLabel);
            this.Controls.Add(this.DemoLabel);
            this.Controls.Add(this.wwHtmlHelper1);
            this.Controls.Add(this.btnCreateNew);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.wwHtmlRuleDemos);
            this.Name = "Welcome";
            this.Text = "Pumpsim Welcome Window";
            this.ResumeLayout(false);
            this.PerformLayout();

    }

    #endregion

    public virtual Label DemoLabel { get; set; }

    public virtual Label DocumentationLabel { get; set; }

    public virtual Label VideoLabel { get; set; }
}
