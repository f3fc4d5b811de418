namespace DotPet
{
    public partial class HelpBox
    {
        private System.ComponentModel.IContainer? components = null;
        private System.Windows.Forms.WebBrowser HelpBrowser;
        private System.Windows.Forms.Button UserGuideButton;
        private System.Windows.Forms.Button CustomizationGuideButton;

        /// <summary>
        ///  Clean up any resources being used.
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
        /// Set up the Help form components
        /// </summary>
        private void InitializeComponent()
        {
            HelpBrowser = new System.Windows.Forms.WebBrowser();
            UserGuideButton = new System.Windows.Forms.Button();
            CustomizationGuideButton = new System.Windows.Forms.Button();
            this.SuspendLayout();

            // 
            // HelpBrowser
            // 
            this.HelpBrowser.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom 
                                 | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.HelpBrowser.IsWebBrowserContextMenuEnabled = false;
            this.HelpBrowser.Location = new System.Drawing.Point( 12, 41 );
            this.HelpBrowser.MinimumSize = new System.Drawing.Size( 100, 100 );
            this.HelpBrowser.Name = "HelpBrowser";
            this.HelpBrowser.Size = new System.Drawing.Size( 499, 440 );
            this.HelpBrowser.TabIndex = 0;
            this.HelpBrowser.Url = new System.Uri( "about:blank", System.UriKind.Absolute );

            // 
            // UserGuideButton
            // 
            this.UserGuideButton.Location = new System.Drawing.Point( 12, 12 );
            this.UserGuideButton.Name = "UserGuideButton";
            this.UserGuideButton.Size = new System.Drawing.Size( 75, 23 );
            this.UserGuideButton.TabIndex = 1;
            this.UserGuideButton.Text = "User Guide";
            this.UserGuideButton.UseVisualStyleBackColor = true;
            this.UserGuideButton.Click += new System.EventHandler( this.UserGuideButton_Click );

            // 
            // CustomizationGuideButton
            // 
            this.CustomizationGuideButton.Location = new System.Drawing.Point(93, 12);
            this.CustomizationGuideButton.Name = "CustomizationGuideButton";
            this.CustomizationGuideButton.Size = new System.Drawing.Size(135, 23);
            this.CustomizationGuideButton.TabIndex = 2;
            this.CustomizationGuideButton.Text = "Customization Guide";
            this.CustomizationGuideButton.UseVisualStyleBackColor = true;
            this.CustomizationGuideButton.Click += new System.EventHandler(this.CustomizationGuideButton_Click);

            // 
            // HelpBox frame properties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 7F, 15F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 523, 493 );
            this.Controls.Add( this.CustomizationGuideButton );
            this.Controls.Add( this.UserGuideButton );
            this.Controls.Add( this.HelpBrowser );
            this.MinimumSize = new System.Drawing.Size( 539, 532 );
            this.Name = "HelpBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DotPet Help";
            this.Load += new System.EventHandler( this.HelpBox_Load );
            this.ResumeLayout(false);
        }

        #endregion
    }
}
