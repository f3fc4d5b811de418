/*
 * Shows a fixed-size about dialog: the constructor builds the layout, loading fills in the icon
 * and version text, the link opens a website through the shell, and OK closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DotPet;

public class AboutBox : Form
{
    private IContainer components;

    private PictureBox ProgramIconBox;

    private Label ProgramNameLabel;

    private Label VersionLabel;

    private Label CopyrightLabel;

    private LinkLabel DotPetURLLabel;

    private Button OK_Button;

    private Label EmailLabel;

    private Label EmailAddressLabel;

    public AboutBox()
    {
        InitializeComponent();
    }

    private void AboutBox_Load(object sender, EventArgs e)
    {
        Icon = Properties.Resources.dotpet;
        ProgramIconBox.Image = Properties.Resources.dotpet_img;
        // ProductVersion is read from the assembly's version attributes; the label starts empty
        // with AutoSize, so it sizes itself to this text.
        VersionLabel.Text = "Version " + ProductVersion;
    }

    private void DotPetURLLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        // UseShellExecute hands the address to the operating system, which opens it in the default
        // browser instead of trying to run it as a program.
        new System.Diagnostics.Process
        {
            StartInfo = { UseShellExecute = true, FileName = "www.product.example" }
        }.Start();
    }

    private void OK_Button_Click(object sender, EventArgs e)
    {
        Close();
    }

    protected override void Dispose(bool disposing)
    {
        // InitializeComponent never assigns components, so this null check keeps Dispose from
        // throwing.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        ProgramIconBox = new PictureBox();
        ProgramNameLabel = new Label();
        VersionLabel = new Label();
        CopyrightLabel = new Label();
        DotPetURLLabel = new LinkLabel();
        OK_Button = new Button();
        EmailLabel = new Label();
        EmailAddressLabel = new Label();
        ((ISupportInitialize)ProgramIconBox).BeginInit();
        SuspendLayout();
        // 
        // ProgramIconBox
        // 
        ProgramIconBox.Location = new Point(12, 12);
        ProgramIconBox.Name = "ProgramIconBox";
        ProgramIconBox.Size = new Size(64, 64);
        ProgramIconBox.TabIndex = 0;
        ProgramIconBox.TabStop = false;
        // 
        // ProgramNameLabel
        // 
        ProgramNameLabel.AutoSize = true;
        ProgramNameLabel.Location = new Point(82, 12);
        ProgramNameLabel.Name = "ProgramNameLabel";
        ProgramNameLabel.Size = new Size(43, 15);
        ProgramNameLabel.TabIndex = 1;
        ProgramNameLabel.Text = "DotPet";
        // 
        // VersionLabel
        // 
        VersionLabel.AutoSize = true;
        VersionLabel.Location = new Point(82, 27);
        VersionLabel.Name = "VersionLabel";
        VersionLabel.Size = new Size(0, 15);
        VersionLabel.TabIndex = 2;
        // 
        // CopyrightLabel
        // 
        CopyrightLabel.AutoSize = true;
        CopyrightLabel.Location = new Point(82, 42);
        CopyrightLabel.Name = "CopyrightLabel";
        CopyrightLabel.Size = new Size(163, 30);
        CopyrightLabel.TabIndex = 3;
        CopyrightLabel.Text = "Copyright © Example Software, 2024.\r\nAll Rights Reserved.";
        // 
        // DotPetURLLabel
        // 
        DotPetURLLabel.AutoSize = true;
        DotPetURLLabel.Location = new Point(82, 72);
        DotPetURLLabel.Name = "DotPetURLLabel";
        DotPetURLLabel.Size = new Size(125, 15);
        DotPetURLLabel.TabIndex = 4;
        DotPetURLLabel.TabStop = true;
        DotPetURLLabel.Text = "https://www.product.example";
        DotPetURLLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(DotPetURLLabel_LinkClicked);
        // 
        // OK_Button
        // 
        OK_Button.Location = new Point(213, 86);
        OK_Button.Name = "OK_Button";
        OK_Button.Size = new Size(56, 23);
        OK_Button.TabIndex = 5;
        OK_Button.Text = "OK";
        OK_Button.UseVisualStyleBackColor = true;
        OK_Button.Click += new EventHandler(OK_Button_Click);
        // 
        // EmailLabel
        // 
        EmailLabel.AutoSize = true;
        EmailLabel.Location = new Point(82, 90);
        EmailLabel.Name = "EmailLabel";
        EmailLabel.Size = new Size(39, 15);
        EmailLabel.TabIndex = 6;
        EmailLabel.Text = "Email:";
        // 
        // EmailAddressLabel
        // 
        EmailAddressLabel.AutoSize = true;
        EmailAddressLabel.Location = new Point(120, 90);
        EmailAddressLabel.Name = "EmailAddressLabel";
        EmailAddressLabel.Size = new Size(83, 15);
        EmailAddressLabel.TabIndex = 7;
        EmailAddressLabel.Text = "contact@product.example";
        // 
        // AboutBox
        // 
        AutoScaleDimensions = new SizeF(7f, 15f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(276, 115);
        Controls.Add(EmailAddressLabel);
        Controls.Add(EmailLabel);
        Controls.Add(OK_Button);
        Controls.Add(DotPetURLLabel);
        Controls.Add(CopyrightLabel);
        Controls.Add(VersionLabel);
        Controls.Add(ProgramNameLabel);
        Controls.Add(ProgramIconBox);
        FormBorderStyle = FormBorderStyle.FixedSingle;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "AboutBox";
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = "About DotPet";
        TopMost = true;
        Load += new EventHandler(AboutBox_Load);
        ((ISupportInitialize)ProgramIconBox).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
