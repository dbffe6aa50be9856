namespace SuperCryptEX {
    partial class ElGamalForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.group_egtest = new System.Windows.Forms.GroupBox();
            this.group_egtest_other = new System.Windows.Forms.GroupBox();
            this.label_egtest_a = new System.Windows.Forms.Label();
            this.text_egtest_a = new System.Windows.Forms.TextBox();
            this.label_egtest_k = new System.Windows.Forms.Label();
            this.text_egtest_k = new System.Windows.Forms.TextBox();
            this.group_egtest_options = new System.Windows.Forms.GroupBox();
            this.button_egtest_reset = new System.Windows.Forms.Button();
            this.button_egtest_start = new System.Windows.Forms.Button();
            this.radio_egtest_decrypt = new System.Windows.Forms.RadioButton();
            this.radio_egtest_encrypt = new System.Windows.Forms.RadioButton();
            this.group_egtest_io = new System.Windows.Forms.GroupBox();
            this.button_egtest_copy = new System.Windows.Forms.Button();
            this.text_egtest_output = new System.Windows.Forms.TextBox();
            this.text_egtest_input = new System.Windows.Forms.TextBox();
            this.group_egtest_pubkey = new System.Windows.Forms.GroupBox();
            this.label_egtest_y = new System.Windows.Forms.Label();
            this.text_egtest_y = new System.Windows.Forms.TextBox();
            this.label_egtest_g = new System.Windows.Forms.Label();
            this.text_egtest_g = new System.Windows.Forms.TextBox();
            this.label_egtest_p2 = new System.Windows.Forms.Label();
            this.text_egtest_p2 = new System.Windows.Forms.TextBox();
            this.group_egtest_privkey = new System.Windows.Forms.GroupBox();
            this.label_egtest_x = new System.Windows.Forms.Label();
            this.text_egtest_x = new System.Windows.Forms.TextBox();
            this.label_egtest_p1 = new System.Windows.Forms.Label();
            this.text_egtest_p1 = new System.Windows.Forms.TextBox();
            this.button_egtest_generate_keypair = new System.Windows.Forms.Button();
            this.group_egtest.SuspendLayout();
            this.group_egtest_other.SuspendLayout();
            this.group_egtest_options.SuspendLayout();
            this.group_egtest_io.SuspendLayout();
            this.group_egtest_pubkey.SuspendLayout();
            this.group_egtest_privkey.SuspendLayout();
            this.SuspendLayout();
            // 
            // group_egtest
            // 
            this.group_egtest.Controls.Add(this.group_egtest_other);
            this.group_egtest.Controls.Add(this.group_egtest_options);
            this.group_egtest.Controls.Add(this.group_egtest_io);
            this.group_egtest.Controls.Add(this.group_egtest_pubkey);
            this.group_egtest.Controls.Add(this.group_egtest_privkey);
            this.group_egtest.Controls.Add(this.button_egtest_generate_keypair);
            this.group_egtest.Location = new System.Drawing.Point(12, 12);
            this.group_egtest.Name = "group_egtest";
            this.group_egtest.Size = new System.Drawing.Size(653, 558);
            this.group_egtest.TabIndex = 10;
            this.group_egtest.TabStop = false;
            this.group_egtest.Text = "ElGamal";
            // 
            // group_egtest_other
            // 
            this.group_egtest_other.Controls.Add(this.label_egtest_a);
            this.group_egtest_other.Controls.Add(this.text_egtest_a);
            this.group_egtest_other.Controls.Add(this.label_egtest_k);
            this.group_egtest_other.Controls.Add(this.text_egtest_k);
            this.group_egtest_other.Location = new System.Drawing.Point(6, 422);
            this.group_egtest_other.Name = "group_egtest_other";
            this.group_egtest_other.Size = new System.Drawing.Size(250, 130);
            this.group_egtest_other.TabIndex = 7;
            this.group_egtest_other.TabStop = false;
            this.group_egtest_other.Text = "Other Parameters (Encryption)";
            // 
            // label_egtest_a
            // 
            this.label_egtest_a.AutoSize = true;
            this.label_egtest_a.Location = new System.Drawing.Point(6, 73);
            this.label_egtest_a.Name = "label_egtest_a";
            this.label_egtest_a.Size = new System.Drawing.Size(133, 20);
            this.label_egtest_a.TabIndex = 3;
            this.label_egtest_a.Text = "a = g^k (mod p) =";
            // 
            // text_egtest_a
            // 
            this.text_egtest_a.Location = new System.Drawing.Point(6, 96);
            this.text_egtest_a.Name = "text_egtest_a";
            this.text_egtest_a.Size = new System.Drawing.Size(238, 27);
            this.text_egtest_a.TabIndex = 2;
            // 
            // label_egtest_k
            // 
            this.label_egtest_k.AutoSize = true;
            this.label_egtest_k.Location = new System.Drawing.Point(6, 20);
            this.label_egtest_k.Name = "label_egtest_k";
            this.label_egtest_k.Size = new System.Drawing.Size(192, 20);
            this.label_egtest_k.TabIndex = 1;
            this.label_egtest_k.Text = "k = Random [1<=k<=(p-2)]";
            // 
            // text_egtest_k
            // 
            this.text_egtest_k.Location = new System.Drawing.Point(6, 43);
            this.text_egtest_k.Name = "text_egtest_k";
            this.text_egtest_k.Size = new System.Drawing.Size(238, 27);
            this.text_egtest_k.TabIndex = 0;
            // 
            // group_egtest_options
            // 
            this.group_egtest_options.Controls.Add(this.button_egtest_reset);
            this.group_egtest_options.Controls.Add(this.button_egtest_start);
            this.group_egtest_options.Controls.Add(this.radio_egtest_decrypt);
            this.group_egtest_options.Controls.Add(this.radio_egtest_encrypt);
            this.group_egtest_options.Location = new System.Drawing.Point(263, 422);
            this.group_egtest_options.Name = "group_egtest_options";
            this.group_egtest_options.Size = new System.Drawing.Size(384, 130);
            this.group_egtest_options.TabIndex = 8;
            this.group_egtest_options.TabStop = false;
            this.group_egtest_options.Text = "Options";
            // 
            // button_egtest_reset
            // 
            this.button_egtest_reset.Location = new System.Drawing.Point(195, 23);
            this.button_egtest_reset.Name = "button_egtest_reset";
            this.button_egtest_reset.Size = new System.Drawing.Size(183, 44);
            this.button_egtest_reset.TabIndex = 5;
            this.button_egtest_reset.Text = "RESET";
            this.button_egtest_reset.UseVisualStyleBackColor = true;
            this.button_egtest_reset.Click += new System.EventHandler(this.button_egtest_reset_Click);
            // 
            // button_egtest_start
            // 
            this.button_egtest_start.Location = new System.Drawing.Point(195, 73);
            this.button_egtest_start.Name = "button_egtest_start";
            this.button_egtest_start.Size = new System.Drawing.Size(183, 44);
            this.button_egtest_start.TabIndex = 4;
            this.button_egtest_start.Text = "START";
            this.button_egtest_start.UseVisualStyleBackColor = true;
            this.button_egtest_start.Click += new System.EventHandler(this.button_egtest_start_Click);
            // 
            // radio_egtest_decrypt
            // 
            this.radio_egtest_decrypt.AutoSize = true;
            this.radio_egtest_decrypt.Location = new System.Drawing.Point(9, 73);
            this.radio_egtest_decrypt.Name = "radio_egtest_decrypt";
            this.radio_egtest_decrypt.Size = new System.Drawing.Size(141, 24);
            this.radio_egtest_decrypt.TabIndex = 1;
            this.radio_egtest_decrypt.TabStop = true;
            this.radio_egtest_decrypt.Text = "Decrypt ElGamal";
            this.radio_egtest_decrypt.UseVisualStyleBackColor = true;
            this.radio_egtest_decrypt.CheckedChanged += new System.EventHandler(this.radio_egtest_decrypt_CheckedChanged);
            // 
            // radio_egtest_encrypt
            // 
            this.radio_egtest_encrypt.AutoSize = true;
            this.radio_egtest_encrypt.Checked = true;
            this.radio_egtest_encrypt.Location = new System.Drawing.Point(9, 43);
            this.radio_egtest_encrypt.Name = "radio_egtest_encrypt";
            this.radio_egtest_encrypt.Size = new System.Drawing.Size(138, 24);
            this.radio_egtest_encrypt.TabIndex = 0;
            this.radio_egtest_encrypt.TabStop = true;
            this.radio_egtest_encrypt.Text = "Encrypt ElGamal";
            this.radio_egtest_encrypt.UseVisualStyleBackColor = true;
            this.radio_egtest_encrypt.CheckedChanged += new System.EventHandler(this.radio_egtest_encrypt_CheckedChanged);
            // 
            // group_egtest_io
            // 
            this.group_egtest_io.Controls.Add(this.button_egtest_copy);
            this.group_egtest_io.Controls.Add(this.text_egtest_output);
            this.group_egtest_io.Controls.Add(this.text_egtest_input);
            this.group_egtest_io.Location = new System.Drawing.Point(263, 26);
            this.group_egtest_io.Name = "group_egtest_io";
            this.group_egtest_io.Size = new System.Drawing.Size(384, 390);
            this.group_egtest_io.TabIndex = 8;
            this.group_egtest_io.TabStop = false;
            this.group_egtest_io.Text = "Input / Output";
            // 
            // button_egtest_copy
            // 
            this.button_egtest_copy.Location = new System.Drawing.Point(6, 347);
            this.button_egtest_copy.Name = "button_egtest_copy";
            this.button_egtest_copy.Size = new System.Drawing.Size(372, 27);
            this.button_egtest_copy.TabIndex = 8;
            this.button_egtest_copy.Text = "Copy Result to Clipboard";
            this.button_egtest_copy.UseVisualStyleBackColor = true;
            this.button_egtest_copy.Click += new System.EventHandler(this.button_egtest_copy_Click);
            // 
            // text_egtest_output
            // 
            this.text_egtest_output.Location = new System.Drawing.Point(6, 195);
            this.text_egtest_output.Multiline = true;
            this.text_egtest_output.Name = "text_egtest_output";
            this.text_egtest_output.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.text_egtest_output.Size = new System.Drawing.Size(372, 145);
            this.text_egtest_output.TabIndex = 7;
            // 
            // text_egtest_input
            // 
            this.text_egtest_input.Location = new System.Drawing.Point(6, 26);
            this.text_egtest_input.Multiline = true;
            this.text_egtest_input.Name = "text_egtest_input";
            this.text_egtest_input.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.text_egtest_input.Size = new System.Drawing.Size(372, 145);
            this.text_egtest_input.TabIndex = 6;
            // 
            // group_egtest_pubkey
            // 
            this.group_egtest_pubkey.Controls.Add(this.label_egtest_y);
            this.group_egtest_pubkey.Controls.Add(this.text_egtest_y);
            this.group_egtest_pubkey.Controls.Add(this.label_egtest_g);
            this.group_egtest_pubkey.Controls.Add(this.text_egtest_g);
            this.group_egtest_pubkey.Controls.Add(this.label_egtest_p2);
            this.group_egtest_pubkey.Controls.Add(this.text_egtest_p2);
            this.group_egtest_pubkey.Location = new System.Drawing.Point(6, 221);
            this.group_egtest_pubkey.Name = "group_egtest_pubkey";
            this.group_egtest_pubkey.Size = new System.Drawing.Size(250, 195);
            this.group_egtest_pubkey.TabIndex = 7;
            this.group_egtest_pubkey.TabStop = false;
            this.group_egtest_pubkey.Text = "Public Key";
            // 
            // label_egtest_y
            // 
            this.label_egtest_y.AutoSize = true;
            this.label_egtest_y.Location = new System.Drawing.Point(6, 129);
            this.label_egtest_y.Name = "label_egtest_y";
            this.label_egtest_y.Size = new System.Drawing.Size(136, 20);
            this.label_egtest_y.TabIndex = 9;
            this.label_egtest_y.Text = "y = g^x (mod p) = ";
            // 
            // text_egtest_y
            // 
            this.text_egtest_y.Location = new System.Drawing.Point(6, 152);
            this.text_egtest_y.Name = "text_egtest_y";
            this.text_egtest_y.Size = new System.Drawing.Size(238, 27);
            this.text_egtest_y.TabIndex = 8;
            // 
            // label_egtest_g
            // 
            this.label_egtest_g.AutoSize = true;
            this.label_egtest_g.Location = new System.Drawing.Point(6, 76);
            this.label_egtest_g.Name = "label_egtest_g";
            this.label_egtest_g.Size = new System.Drawing.Size(36, 20);
            this.label_egtest_g.TabIndex = 7;
            this.label_egtest_g.Text = "g = ";
            // 
            // text_egtest_g
            // 
            this.text_egtest_g.Location = new System.Drawing.Point(6, 99);
            this.text_egtest_g.Name = "text_egtest_g";
            this.text_egtest_g.Size = new System.Drawing.Size(238, 27);
            this.text_egtest_g.TabIndex = 6;
            // 
            // label_egtest_p2
            // 
            this.label_egtest_p2.AutoSize = true;
            this.label_egtest_p2.Location = new System.Drawing.Point(6, 23);
            this.label_egtest_p2.Name = "label_egtest_p2";
            this.label_egtest_p2.Size = new System.Drawing.Size(36, 20);
            this.label_egtest_p2.TabIndex = 5;
            this.label_egtest_p2.Text = "p = ";
            // 
            // text_egtest_p2
            // 
            this.text_egtest_p2.Location = new System.Drawing.Point(6, 46);
            this.text_egtest_p2.Name = "text_egtest_p2";
            this.text_egtest_p2.Size = new System.Drawing.Size(238, 27);
            this.text_egtest_p2.TabIndex = 4;
            // 
            // group_egtest_privkey
            // 
            this.group_egtest_privkey.Controls.Add(this.label_egtest_x);
            this.group_egtest_privkey.Controls.Add(this.text_egtest_x);
            this.group_egtest_privkey.Controls.Add(this.label_egtest_p1);
            this.group_egtest_privkey.Controls.Add(this.text_egtest_p1);
            this.group_egtest_privkey.Location = new System.Drawing.Point(6, 74);
            this.group_egtest_privkey.Name = "group_egtest_privkey";
            this.group_egtest_privkey.Size = new System.Drawing.Size(250, 141);
            this.group_egtest_privkey.TabIndex = 6;
            this.group_egtest_privkey.TabStop = false;
            this.group_egtest_privkey.Text = "Private Key";
            // 
            // label_egtest_x
            // 
            this.label_egtest_x.AutoSize = true;
            this.label_egtest_x.Location = new System.Drawing.Point(6, 73);
            this.label_egtest_x.Name = "label_egtest_x";
            this.label_egtest_x.Size = new System.Drawing.Size(34, 20);
            this.label_egtest_x.TabIndex = 3;
            this.label_egtest_x.Text = "x = ";
            // 
            // text_egtest_x
            // 
            this.text_egtest_x.Location = new System.Drawing.Point(6, 96);
            this.text_egtest_x.Name = "text_egtest_x";
            this.text_egtest_x.Size = new System.Drawing.Size(238, 27);
            this.text_egtest_x.TabIndex = 2;
            // 
            // label_egtest_p1
            // 
            this.label_egtest_p1.AutoSize = true;
            this.label_egtest_p1.Location = new System.Drawing.Point(6, 20);
            this.label_egtest_p1.Name = "label_egtest_p1";
            this.label_egtest_p1.Size = new System.Drawing.Size(36, 20);
            this.label_egtest_p1.TabIndex = 1;
            this.label_egtest_p1.Text = "p = ";
            // 
            // text_egtest_p1
            // 
            this.text_egtest_p1.Location = new System.Drawing.Point(6, 43);
            this.text_egtest_p1.Name = "text_egtest_p1";
            this.text_egtest_p1.Size = new System.Drawing.Size(238, 27);
            this.text_egtest_p1.TabIndex = 0;
            // 
            // button_egtest_generate_keypair
            // 
            this.button_egtest_generate_keypair.Location = new System.Drawing.Point(6, 26);
            this.button_egtest_generate_keypair.Name = "button_egtest_generate_keypair";
            this.button_egtest_generate_keypair.Size = new System.Drawing.Size(250, 42);
            this.button_egtest_generate_keypair.TabIndex = 5;
            this.button_egtest_generate_keypair.Text = "GENERATE KEYPAIR";
            this.button_egtest_generate_keypair.UseVisualStyleBackColor = true;
            this.button_egtest_generate_keypair.Click += new System.EventHandler(this.button_egtest_generate_keypair_Click);
            // 
            // ElGamalForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(678, 582);
            this.Controls.Add(this.group_egtest);
            this.Name = "ElGamalForm";
            this.Text = "Algorithm Test - ElGamal";
            this.group_egtest.ResumeLayout(false);
            this.group_egtest_other.ResumeLayout(false);
            this.group_egtest_other.PerformLayout();
            this.group_egtest_options.ResumeLayout(false);
            this.group_egtest_options.PerformLayout();
            this.group_egtest_io.ResumeLayout(false);
            this.group_egtest_io.PerformLayout();
            this.group_egtest_pubkey.ResumeLayout(false);
            this.group_egtest_pubkey.PerformLayout();
            this.group_egtest_privkey.ResumeLayout(false);
            this.group_egtest_privkey.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox group_egtest;
        private System.Windows.Forms.GroupBox group_egtest_other;
        private System.Windows.Forms.Label label_egtest_a;
        private System.Windows.Forms.TextBox text_egtest_a;
        private System.Windows.Forms.Label label_egtest_k;
        private System.Windows.Forms.TextBox text_egtest_k;
        internal System.Windows.Forms.GroupBox group_egtest_options;
        internal System.Windows.Forms.Button button_egtest_reset;
        internal System.Windows.Forms.Button button_egtest_start;
        internal System.Windows.Forms.RadioButton radio_egtest_decrypt;
        internal System.Windows.Forms.RadioButton radio_egtest_encrypt;
        private System.Windows.Forms.GroupBox group_egtest_io;
        internal System.Windows.Forms.TextBox text_egtest_output;
        internal System.Windows.Forms.TextBox text_egtest_input;
        private System.Windows.Forms.GroupBox group_egtest_pubkey;
        private System.Windows.Forms.Label label_egtest_y;
        private System.Windows.Forms.TextBox text_egtest_y;
        private System.Windows.Forms.Label label_egtest_g;
        private System.Windows.Forms.TextBox text_egtest_g;
        private System.Windows.Forms.Label label_egtest_p2;
        private System.Windows.Forms.TextBox text_egtest_p2;
        private System.Windows.Forms.GroupBox group_egtest_privkey;
        private System.Windows.Forms.Label label_egtest_x;
        private System.Windows.Forms.TextBox text_egtest_x;
        private System.Windows.Forms.Label label_egtest_p1;
        private System.Windows.Forms.TextBox text_egtest_p1;
        internal System.Windows.Forms.Button button_egtest_generate_keypair;
        internal System.Windows.Forms.Button button_egtest_copy;
    }
}
