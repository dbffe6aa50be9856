using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace SuperCryptEX
{
    public partial class SHA3Form : Form
    {
        private IContainer components = null;

        /// <summary>
        /// Disposing is true for an explicit Dispose. Only then are the managed components
        /// released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Layout is suspended while the controls are set up and resumed at the end, so positions
        /// are applied once.
        /// </summary>
        private void InitializeComponent()
        {
            this.group_shatest_hash = new System.Windows.Forms.GroupBox();
            this.button_shatest_reset = new System.Windows.Forms.Button();
            this.button_shatest_get_hash = new System.Windows.Forms.Button();
            this.text_shatest_hash_result = new System.Windows.Forms.TextBox();
            this.group_shatest_browse = new System.Windows.Forms.GroupBox();
            this.text_shatest_input = new System.Windows.Forms.TextBox();
            this.button_shatest_browse = new System.Windows.Forms.Button();
            this.group_shatest_hash.SuspendLayout();
            this.group_shatest_browse.SuspendLayout();
            this.SuspendLayout();
            // 
            // group_shatest_hash
            // 
            this.group_shatest_hash.Controls.Add(this.button_shatest_reset);
            this.group_shatest_hash.Controls.Add(this.button_shatest_get_hash);
            this.group_shatest_hash.Controls.Add(this.text_shatest_hash_result);
            this.group_shatest_hash.Location = new System.Drawing.Point(12, 81);
            this.group_shatest_hash.Name = "group_shatest_hash";
            this.group_shatest_hash.Size = new System.Drawing.Size(776, 147);
            this.group_shatest_hash.TabIndex = 9;
            this.group_shatest_hash.TabStop = false;
            this.group_shatest_hash.Text = "SHA-3";
            // 
            // button_shatest_reset
            // 
            this.button_shatest_reset.Location = new System.Drawing.Point(587, 46);
            this.button_shatest_reset.Name = "button_shatest_reset";
            this.button_shatest_reset.Size = new System.Drawing.Size(183, 44);
            this.button_shatest_reset.TabIndex = 6;
            this.button_shatest_reset.Text = "RESET";
            this.button_shatest_reset.UseVisualStyleBackColor = true;
            this.button_shatest_reset.Click += new System.EventHandler(this.button_shatest_reset_Click);
            // 
            // button_shatest_get_hash
            // 
            this.button_shatest_get_hash.Location = new System.Drawing.Point(587, 96);
            this.button_shatest_get_hash.Name = "button_shatest_get_hash";
            this.button_shatest_get_hash.Size = new System.Drawing.Size(183, 44);
            this.button_shatest_get_hash.TabIndex = 5;
            this.button_shatest_get_hash.Text = "Get Hash";
            this.button_shatest_get_hash.UseVisualStyleBackColor = true;
            this.button_shatest_get_hash.Click += new System.EventHandler(this.button_get_hash_Click);
            // 
            // text_shatest_hash_result
            // 
            this.text_shatest_hash_result.Location = new System.Drawing.Point(6, 26);
            this.text_shatest_hash_result.Multiline = true;
            this.text_shatest_hash_result.Name = "text_shatest_hash_result";
            this.text_shatest_hash_result.Size = new System.Drawing.Size(575, 114);
            this.text_shatest_hash_result.TabIndex = 4;
            // 
            // group_shatest_browse
            // 
            this.group_shatest_browse.Controls.Add(this.text_shatest_input);
            this.group_shatest_browse.Controls.Add(this.button_shatest_browse);
            this.group_shatest_browse.Location = new System.Drawing.Point(12, 12);
            this.group_shatest_browse.Name = "group_shatest_browse";
            this.group_shatest_browse.Size = new System.Drawing.Size(776, 63);
            this.group_shatest_browse.TabIndex = 10;
            this.group_shatest_browse.TabStop = false;
            this.group_shatest_browse.Text = "Browse File";
            // 
            // text_shatest_input
            // 
            this.text_shatest_input.Location = new System.Drawing.Point(6, 27);
            this.text_shatest_input.Name = "text_shatest_input";
            this.text_shatest_input.Size = new System.Drawing.Size(575, 27);
            this.text_shatest_input.TabIndex = 0;
            // 
            // button_shatest_browse
            // 
            this.button_shatest_browse.Location = new System.Drawing.Point(587, 26);
            this.button_shatest_browse.Name = "button_shatest_browse";
            this.button_shatest_browse.Size = new System.Drawing.Size(183, 29);
            this.button_shatest_browse.TabIndex = 2;
            this.button_shatest_browse.Text = "Open File";
            this.button_shatest_browse.UseVisualStyleBackColor = true;
            this.button_shatest_browse.Click += new System.EventHandler(this.button_shatest_browse_Click);
            // 
            // SHA3Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 240);
            this.Controls.Add(this.group_shatest_browse);
            this.Controls.Add(this.group_shatest_hash);
            this.Name = "SHA3Form";
            this.Text = "Algorithm Test - SHA3";
            this.group_shatest_hash.ResumeLayout(false);
            this.group_shatest_hash.PerformLayout();
            this.group_shatest_browse.ResumeLayout(false);
            this.group_shatest_browse.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox group_shatest_hash;
        internal System.Windows.Forms.Button button_shatest_get_hash;
        internal System.Windows.Forms.TextBox text_shatest_hash_result;
        internal System.Windows.Forms.GroupBox group_shatest_browse;
        internal System.Windows.Forms.TextBox text_shatest_input;
        internal System.Windows.Forms.Button button_shatest_browse;
        internal System.Windows.Forms.Button button_shatest_reset;
    }

}
