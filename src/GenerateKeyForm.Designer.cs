namespace SuperCryptEX
{
    partial class GenerateKeyForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        internal System.Windows.Forms.GroupBox group_genkey_generate_key;
        internal System.Windows.Forms.Button button_genkey_public_key;
        internal System.Windows.Forms.Button button_genkey_private_key;
        internal System.Windows.Forms.TextBox text_genkey_public_key;
        internal System.Windows.Forms.Label label_genkey_public_key;
        internal System.Windows.Forms.TextBox text_genkey_private_key;
        internal System.Windows.Forms.Label label_genkey_private_key;
        internal System.Windows.Forms.GroupBox group_genkey_options;
        internal System.Windows.Forms.Button button_genkey_start;
        internal System.Windows.Forms.RadioButton radio_genkey_client;
        internal System.Windows.Forms.RadioButton radio_genkey_host;
        private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.TextBox text_genkey_name;
        internal System.Windows.Forms.Label label_genkey_name;
        internal System.Windows.Forms.Button button_genkey_name;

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
            this.group_genkey_generate_key = new System.Windows.Forms.GroupBox();
            this.button_genkey_name = new System.Windows.Forms.Button();
            this.text_genkey_name = new System.Windows.Forms.TextBox();
            this.label_genkey_name = new System.Windows.Forms.Label();
            this.button_genkey_public_key = new System.Windows.Forms.Button();
            this.button_genkey_private_key = new System.Windows.Forms.Button();
            this.text_genkey_public_key = new System.Windows.Forms.TextBox();
            this.label_genkey_public_key = new System.Windows.Forms.Label();
            this.text_genkey_private_key = new System.Windows.Forms.TextBox();
            this.label_genkey_private_key = new System.Windows.Forms.Label();
            this.group_genkey_options = new System.Windows.Forms.GroupBox();
            this.button_genkey_start = new System.Windows.Forms.Button();
            this.radio_genkey_client = new System.Windows.Forms.RadioButton();
            this.radio_genkey_host = new System.Windows.Forms.RadioButton();
            this.group_genkey_generate_key.SuspendLayout();
            this.group_genkey_options.SuspendLayout();
            this.SuspendLayout();
            // 
            // group_genkey_generate_key
            // 
            this.group_genkey_generate_key.Controls.Add(this.button_genkey_name);
            this.group_genkey_generate_key.Controls.Add(this.text_genkey_name);
            this.group_genkey_generate_key.Controls.Add(this.label_genkey_name);
            this.group_genkey_generate_key.Controls.Add(this.button_genkey_public_key);
            this.group_genkey_generate_key.Controls.Add(this.button_genkey_private_key);
            this.group_genkey_generate_key.Controls.Add(this.text_genkey_public_key);
            this.group_genkey_generate_key.Controls.Add(this.label_genkey_public_key);
            this.group_genkey_generate_key.Controls.Add(this.text_genkey_private_key);
            this.group_genkey_generate_key.Controls.Add(this.label_genkey_private_key);
            this.group_genkey_generate_key.Location = new System.Drawing.Point(12, 12);
            this.group_genkey_generate_key.Name = "group_genkey_generate_key";
            this.group_genkey_generate_key.Size = new System.Drawing.Size(776, 187);
            this.group_genkey_generate_key.TabIndex = 7;
            this.group_genkey_generate_key.TabStop = false;
            this.group_genkey_generate_key.Text = "Generate Key - [HOST]";
            // 
            // button_genkey_name
            // 
            this.button_genkey_name.Location = new System.Drawing.Point(587, 45);
            this.button_genkey_name.Name = "button_genkey_name";
            this.button_genkey_name.Size = new System.Drawing.Size(183, 29);
            this.button_genkey_name.TabIndex = 13;
            this.button_genkey_name.Text = "Confirm Name";
            this.button_genkey_name.UseVisualStyleBackColor = true;
            this.button_genkey_name.Click += new System.EventHandler(this.button_genkey_name_Click);
            // 
            // text_genkey_name
            // 
            this.text_genkey_name.Location = new System.Drawing.Point(6, 46);
            this.text_genkey_name.MaxLength = 10;
            this.text_genkey_name.Name = "text_genkey_name";
            this.text_genkey_name.Size = new System.Drawing.Size(575, 27);
            this.text_genkey_name.TabIndex = 12;
            // 
            // label_genkey_name
            // 
            this.label_genkey_name.AutoSize = true;
            this.label_genkey_name.Location = new System.Drawing.Point(6, 23);
            this.label_genkey_name.Name = "label_genkey_name";
            this.label_genkey_name.Size = new System.Drawing.Size(56, 20);
            this.label_genkey_name.TabIndex = 11;
            this.label_genkey_name.Text = "Name :";
            // 
            // button_genkey_public_key
            // 
            this.button_genkey_public_key.Location = new System.Drawing.Point(587, 151);
            this.button_genkey_public_key.Name = "button_genkey_public_key";
            this.button_genkey_public_key.Size = new System.Drawing.Size(183, 29);
            this.button_genkey_public_key.TabIndex = 10;
            this.button_genkey_public_key.Text = "Change Location";
            this.button_genkey_public_key.UseVisualStyleBackColor = true;
            this.button_genkey_public_key.Click += new System.EventHandler(this.button_genkey_public_key_Click);
            // 
            // button_genkey_private_key
            // 
            this.button_genkey_private_key.Location = new System.Drawing.Point(587, 98);
            this.button_genkey_private_key.Name = "button_genkey_private_key";
            this.button_genkey_private_key.Size = new System.Drawing.Size(183, 29);
            this.button_genkey_private_key.TabIndex = 4;
            this.button_genkey_private_key.Text = "Change Location";
            this.button_genkey_private_key.UseVisualStyleBackColor = true;
            this.button_genkey_private_key.Click += new System.EventHandler(this.button_genkey_private_key_Click);
            // 
            // text_genkey_public_key
            // 
            this.text_genkey_public_key.Location = new System.Drawing.Point(6, 152);
            this.text_genkey_public_key.Name = "text_genkey_public_key";
            this.text_genkey_public_key.ReadOnly = true;
            this.text_genkey_public_key.Size = new System.Drawing.Size(575, 27);
            this.text_genkey_public_key.TabIndex = 9;
            // 
            // label_genkey_public_key
            // 
            this.label_genkey_public_key.AutoSize = true;
            this.label_genkey_public_key.Location = new System.Drawing.Point(6, 129);
            this.label_genkey_public_key.Name = "label_genkey_public_key";
            this.label_genkey_public_key.Size = new System.Drawing.Size(84, 20);
            this.label_genkey_public_key.TabIndex = 8;
            this.label_genkey_public_key.Text = "Public Key :";
            // 
            // text_genkey_private_key
            // 
            this.text_genkey_private_key.Location = new System.Drawing.Point(6, 99);
            this.text_genkey_private_key.Name = "text_genkey_private_key";
            this.text_genkey_private_key.ReadOnly = true;
            this.text_genkey_private_key.Size = new System.Drawing.Size(575, 27);
            this.text_genkey_private_key.TabIndex = 7;
            // 
            // label_genkey_private_key
            // 
            this.label_genkey_private_key.AutoSize = true;
            this.label_genkey_private_key.Location = new System.Drawing.Point(6, 76);
            this.label_genkey_private_key.Name = "label_genkey_private_key";
            this.label_genkey_private_key.Size = new System.Drawing.Size(89, 20);
            this.label_genkey_private_key.TabIndex = 6;
            this.label_genkey_private_key.Text = "Private Key :";
            // 
            // group_genkey_options
            // 
            this.group_genkey_options.Controls.Add(this.button_genkey_start);
            this.group_genkey_options.Controls.Add(this.radio_genkey_client);
            this.group_genkey_options.Controls.Add(this.radio_genkey_host);
            this.group_genkey_options.Location = new System.Drawing.Point(12, 205);
            this.group_genkey_options.Name = "group_genkey_options";
            this.group_genkey_options.Size = new System.Drawing.Size(776, 122);
            this.group_genkey_options.TabIndex = 8;
            this.group_genkey_options.TabStop = false;
            this.group_genkey_options.Text = "Options";
            // 
            // button_genkey_start
            // 
            this.button_genkey_start.Location = new System.Drawing.Point(587, 32);
            this.button_genkey_start.Name = "button_genkey_start";
            this.button_genkey_start.Size = new System.Drawing.Size(183, 67);
            this.button_genkey_start.TabIndex = 4;
            this.button_genkey_start.Text = "GENERATE";
            this.button_genkey_start.UseVisualStyleBackColor = true;
            this.button_genkey_start.Click += new System.EventHandler(this.button_genkey_start_Click);
            // 
            // radio_genkey_client
            // 
            this.radio_genkey_client.AutoSize = true;
            this.radio_genkey_client.Location = new System.Drawing.Point(6, 56);
            this.radio_genkey_client.Name = "radio_genkey_client";
            this.radio_genkey_client.Size = new System.Drawing.Size(96, 24);
            this.radio_genkey_client.TabIndex = 1;
            this.radio_genkey_client.TabStop = true;
            this.radio_genkey_client.Text = "Client Key";
            this.radio_genkey_client.UseVisualStyleBackColor = true;
            this.radio_genkey_client.CheckedChanged += new System.EventHandler(this.radio_genkey_client_CheckedChanged);
            // 
            // radio_genkey_host
            // 
            this.radio_genkey_host.AutoSize = true;
            this.radio_genkey_host.Checked = true;
            this.radio_genkey_host.Location = new System.Drawing.Point(6, 26);
            this.radio_genkey_host.Name = "radio_genkey_host";
            this.radio_genkey_host.Size = new System.Drawing.Size(89, 24);
            this.radio_genkey_host.TabIndex = 0;
            this.radio_genkey_host.TabStop = true;
            this.radio_genkey_host.Text = "Host Key";
            this.radio_genkey_host.UseVisualStyleBackColor = true;
            this.radio_genkey_host.CheckedChanged += new System.EventHandler(this.radio_genkey_host_CheckedChanged);
            // 
            // GenerateKeyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 340);
            this.Controls.Add(this.group_genkey_options);
            this.Controls.Add(this.group_genkey_generate_key);
            this.Name = "GenerateKeyForm";
            this.Text = "Generate Keypair";
            this.group_genkey_generate_key.ResumeLayout(false);
            this.group_genkey_generate_key.PerformLayout();
            this.group_genkey_options.ResumeLayout(false);
            this.group_genkey_options.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
