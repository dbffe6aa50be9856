/*
 * Collects a key name and two save locations, then generates an ElGamal key pair with
 * Class_ElGamal and writes the private and public parts to separate files. The name must be
 * confirmed first, which sets nameLock and unlocks both folder pickers. Each picker builds a full
 * file path from the chosen folder, nameField and a suffix picked by km. GENERATE needs both
 * paths, stops if either target file already exists, and otherwise writes both files. Switching
 * between the Host and Client radios updates km and clears the name, paths and text boxes, so a
 * path built in one mode is not carried into the other.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace SuperCryptEX
{
    public partial class GenerateKeyForm : Form
    {
        /// <summary>
        /// g converts strings to bytes for the output files; eg holds the generated parameters in
        /// its var_ fields and is reused for every generation.
        /// </summary>
        Class_General g = new Class_General();
        Class_ElGamal eg = new Class_ElGamal();

        /// <summary>
        /// Set only by confirming a name without spaces, and cleared by genkey_resetFields; both
        /// folder pickers check it.
        /// </summary>
        bool nameLock = false;
        /// <summary>
        /// The two paths hold full file paths once chosen; an empty value means not chosen yet,
        /// which the GENERATE handler checks.
        /// </summary>
        string nameField = String.Empty, privateFolderPath = String.Empty, publicFolderPath = String.Empty;
        /// <summary>
        /// Starts as Host, matching the host radio button that the designer checks and the "[HOST]"
        /// group title.
        /// </summary>
        KeyMode km = KeyMode.Host;

        public GenerateKeyForm()
        {
            InitializeComponent();
        }
        private void genkey_resetFields()
        {
            text_genkey_name.Enabled = true;
            nameLock = false;
            // The chained assignment sets the name, both paths and all three text boxes to
            // String.Empty in one statement.
            nameField = publicFolderPath = privateFolderPath = text_genkey_name.Text = text_genkey_private_key.Text = text_genkey_public_key.Text = String.Empty;
        }
        /// <summary>
        /// Returns { private, public } key strings, read from the parameters eg produces.
        /// </summary>
        private String[] genkey_GenerateKeyPair()
        {
            String[] keyList = new String[2];
            // Clears eg first so values from an earlier generation are not mixed with the new key.
            eg.General_ClearVariables();
            eg.Go_GenerateRandomKey();
    
            // The entries are filled only when the check passes; otherwise both array slots stay
            // null.
            if (eg.General_CheckKeyValidity(eg.var_p,eg.var_x,eg.var_g,eg.var_y,eg.var_k,eg.var_a)) //check validity of key pair
            {
                MessageBox.Show("=====================\nPARAMETER LIST\n=====================\n[A] Private Key : \n1. [p] = " + eg.var_p.ToString() + "\n2. [x] = " + eg.var_x.ToString() + "\n3. [a] = " + eg.var_a.ToString() +
                    "\n\n[B] Public Key : \n1. [p] = " + eg.var_p.ToString() + "\n2. [g] = " + eg.var_g.ToString() + "\n3. [y] = " + eg.var_y.ToString() + "\n4. [k] = " + eg.var_k.ToString() + "\n", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Private is "p|x|a" and public is "p|g|y|k", so p appears in both; for example
                // p=23, x=6, a=5 gives "23|6|5".
                keyList[0] = eg.var_p.ToString() + "|" + eg.var_x.ToString() + "|" + eg.var_a.ToString();
                keyList[1] = eg.var_p.ToString() + "|" + eg.var_g.ToString() + "|" + eg.var_y.ToString() + "|" + eg.var_k.ToString();
            }
            return keyList;
        }
        private void button_genkey_name_Click(object sender, EventArgs e)
        {
            if(text_genkey_name.Text != String.Empty)
            {
                // Only the space character is rejected; the designer also caps the text box at 10
                // characters.
                bool containsWhitespace = text_genkey_name.Text.Contains(" ");
                if (!containsWhitespace)
                {
                    // Disabling the box keeps nameField equal to the shown text until
                    // genkey_resetFields runs.
                    nameLock = true;
                    text_genkey_name.Enabled = false;
                    nameField = text_genkey_name.Text;
                }
                else
                {
                    MessageBox.Show("Name Cannot Contain Whitespace!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                MessageBox.Show("Name Cannot Be Empty!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        private void button_genkey_private_key_Click(object sender, EventArgs e)
        {
            // A confirmed name is required because the file name is built from nameField.
            if (nameLock)
            {
                FolderBrowserDialog fbd = new FolderBrowserDialog();
                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    privateFolderPath = fbd.SelectedPath;
                    if (km == KeyMode.Host)
                    {
                        // For example, folder "C:\Keys" with name "demo" in Host mode gives
                        // "C:\Keys\demo_HostKey.mx_hpriv".
                        privateFolderPath = privateFolderPath + "\\" + nameField + "_HostKey.mx_hpriv";
                        text_genkey_private_key.Text = privateFolderPath;
                    }else if (km == KeyMode.Client)
                    {
                        privateFolderPath = privateFolderPath + "\\" + nameField + "_ClientKey.mx_cpriv";
                        text_genkey_private_key.Text = privateFolderPath;
                    }
                    Console.WriteLine("Folder Path : " + privateFolderPath);
                }
            }
            else
            {
                MessageBox.Show("Please Confirm Your Name!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
           
        }

        private void button_genkey_public_key_Click(object sender, EventArgs e)
        {
            if (nameLock)
            {
                FolderBrowserDialog fbd = new FolderBrowserDialog();
                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    publicFolderPath = fbd.SelectedPath;
                    if (km == KeyMode.Host)
                    {
                        // Same pattern as the private path, with the .mx_hpub or .mx_cpub suffix
                        // for the public key.
                        publicFolderPath = publicFolderPath + "\\" + nameField + "_HostKey.mx_hpub";
                        text_genkey_public_key.Text = publicFolderPath;
                    }
                    else if (km == KeyMode.Client){
                        publicFolderPath = publicFolderPath + "\\" + nameField + "_ClientKey.mx_cpub";
                        text_genkey_public_key.Text = publicFolderPath;
                    }
                    Console.WriteLine("Folder Path : " + publicFolderPath);
                }
            }
            else
            {
                MessageBox.Show("Please Confirm Your Name!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            
        }

        private void button_genkey_start_Click(object sender, EventArgs e)
        {
            if(privateFolderPath != String.Empty && publicFolderPath != String.Empty)
            {
                // If either target file exists, no key is generated and no file is written.
                bool fileExists = System.IO.File.Exists(privateFolderPath) || System.IO.File.Exists(publicFolderPath);
                if (fileExists)
                {
                    bool allowDupeNameKey = false;
                    if (allowDupeNameKey)
                    {
                        while (System.IO.File.Exists(privateFolderPath)){
                            privateFolderPath = g.renameIfNameAlreadyExists(privateFolderPath);
                        }
                        while (System.IO.File.Exists(publicFolderPath)){
                            publicFolderPath = g.renameIfNameAlreadyExists(publicFolderPath);
                        }
                    }
                    else
                    {
                        MessageBox.Show("File Already Exists, Please Choose Different Save Location!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    String[] keyList = genkey_GenerateKeyPair();
                    // Each pipe-joined string becomes bytes through stringToByte and is then
                    // Base64-encoded, so both entries are Base64 text from here on.
                    keyList[0] = Convert.ToBase64String(g.stringToByte(keyList[0]));
                    keyList[1] = Convert.ToBase64String(g.stringToByte(keyList[1]));

                    byte[] fileOneByte,fileTwoByte;

                    // Host mode turns the Base64 text into bytes with stringToByte, while Client
                    // mode uses ASCII; every Base64 character is ASCII, so client files hold the
                    // Base64 text one byte per character.
                    if (km == KeyMode.Host)
                    {
                        fileOneByte = g.stringToByte(keyList[0]);
                        fileTwoByte = g.stringToByte(keyList[1]);

                        Console.WriteLine("Host Private \t: " + fileOneByte.Length + " bytes");
                        Console.WriteLine("Host Public \t: " + fileTwoByte.Length + " bytes"); 
                    }else
                    {
                        fileOneByte = Encoding.ASCII.GetBytes(keyList[0]);
                        fileTwoByte = Encoding.ASCII.GetBytes(keyList[1]);
                        Console.WriteLine("Client Private \t: " + fileOneByte.Length + " bytes");
                        Console.WriteLine("Client Public \t: " + fileTwoByte.Length + " bytes");
                    }
                    // FileMode.Create makes a new file or overwrites one; the private file is
                    // written and closed before the public one.
                    System.IO.FileStream file01 = new System.IO.FileStream(privateFolderPath, System.IO.FileMode.Create);
                    file01.Write(fileOneByte, 0, fileOneByte.Length);
                    file01.Close();
                    System.IO.FileStream file02 = new System.IO.FileStream(publicFolderPath, System.IO.FileMode.Create);
                    file02.Write(fileTwoByte, 0, fileTwoByte.Length);
                    file02.Close();
                }
            }
            else
            {
                MessageBox.Show("Choose Save Location for Both Private Key and Public Key!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Reselecting Host discards the confirmed name and both chosen paths, since their suffixes
        /// depend on the mode.
        /// </summary>
        private void radio_genkey_host_CheckedChanged(object sender, EventArgs e)
        {
            km = KeyMode.Host;
            genkey_resetFields();
            group_genkey_generate_key.Text = "Generate Key - [HOST]";
        }

        private void radio_genkey_client_CheckedChanged(object sender, EventArgs e)
        {
            // Like the host handler: Client mode changes the file suffixes, so the fields are
            // cleared and the group title shows "[CLIENT]".
            km = KeyMode.Client;

            genkey_resetFields();

            group_genkey_generate_key.Text = "Generate Key - [CLIENT]";
        }
        /// <summary>
        /// Picks the file suffixes and the byte conversion used when writing the key files.
        /// </summary>
        enum KeyMode
        {
            Host,
            Client
        }
    }
}
