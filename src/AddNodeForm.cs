/*
 * Maintains MainForm's list of extra node windows (MForm.SubNode) through a small dialog. On load,
 * the list box is filled with each existing node's ID. Add validates a typed ID and appends a new
 * NewNode plus a matching list row; Delete disposes and removes the selected one; OK shows every
 * node window titled with its ID and closes. List rows stay index-aligned with SubNode because
 * both grow by appending and shrink at the same index, which is what lets Delete use one
 * SelectedIndex for both.
 */
using System;
using System.Collections;
using System.Windows.Forms;


namespace RPS_Utility
{
    public partial class AddNodeForm : Form
    {
        /// <summary>
        /// Owning main form, supplying SubNode, the main module's NodeID, the language setting and
        /// the AddNode_Hash text table.
        /// </summary>
        MainForm MForm;
        /// <summary>
        /// Compared against the list box row count, which mirrors SubNode's count.
        /// </summary>
        const int Max_Node = 3;

        public AddNodeForm(MainForm tmpMF)
        {
            InitializeComponent();
            MForm = tmpMF;
        }

        private void AddNodeForm_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < MForm.SubNode.Count; i++)
            {
                LiB_Node.Items.Add(MForm.SubNode[i].PowerModule.NodeID.ToString());
            }
            LoadLanguage(this, MForm.SystemLanguage);
        }

        private void BTN_Add_Click(object sender, EventArgs e)
        {
            // With three rows already listed, a fourth Add is refused before any parsing.
            if (LiB_Node.Items.Count == Max_Node)
            {
                MessageBox.Show("Maximum of new node is 3!");
                return;
            }

            int id;
            try
            {
                // Empty or non-numeric text such as "abc" makes int.Parse throw; the catch clears
                // the box and stops.
                id = int.Parse(TB_Input.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Please input 1~255!");
                TB_Input.Text = "";
                return;
            }
            // Only 1 to 255 pass, so the later cast to Byte keeps the value intact; 0 and 256 are
            // both rejected.
            if (id <= 0 || id >= 256)
            {
                MessageBox.Show("Please input 1~255!");
                TB_Input.Text = "";
                return;
            }
            // An ID must differ from the main module's ID and from every sub node's ID.
            if (id == MForm.PowerModule.NodeID)
            {
                MessageBox.Show("This node has already existed!");
                TB_Input.Text = "";
                return;
            }
            for (int i = 0; i < MForm.SubNode.Count; i++)
            {
                if (MForm.SubNode[i].PowerModule.NodeID == id)
                {
                    MessageBox.Show("This node has already existed!");
                    TB_Input.Text = "";
                    return;
                }
            }
            // The new node is appended first, so index Count - 1 addresses the window just created
            // when its ID is assigned.
            MForm.SubNode.Add(new NewNode(MForm));
            MForm.SubNode[MForm.SubNode.Count - 1].PowerModule.NodeID = (Byte)(id);

            LiB_Node.Items.Add(id.ToString());
            TB_Input.Text = "";
        }

        private void BTN_Del_Click(object sender, EventArgs e)
        {
            if (LiB_Node.SelectedIndex < 0)
            {
                MessageBox.Show("No node is selected!");
                return;
            }
            else if (LiB_Node.Items[LiB_Node.SelectedIndex].ToString() == "")
            {
                MessageBox.Show("Wrong select!");
                return;
            }

            // SelectedIndex is read three times, so the list row is removed last; removing it
            // earlier would shift or clear the selection before SubNode is updated.
            MForm.SubNode[LiB_Node.SelectedIndex].Dispose();
            MForm.SubNode.RemoveAt(LiB_Node.SelectedIndex);
            LiB_Node.Items.RemoveAt(LiB_Node.SelectedIndex);
        }

        private void BTN_OK_Click(object sender, EventArgs e)
        {
            // Each window is shown and titled from its ID, e.g. ID 5 gives "Node 5".
            for (int i = 0; i < MForm.SubNode.Count; i++)
            {
                MForm.SubNode[i].Show();
                MForm.SubNode[i].Text = "Node " + MForm.SubNode[i].PowerModule.NodeID.ToString();
            }
            Close();
        }




        #region -- Customization Function --
        /// <summary>
        /// Replaces the Text of each top-level control whose Name is a key in MForm.AddNode_Hash,
        /// then the form title under the form's Name. A null table leaves the designer texts. Any
        /// exception, such as a non-string value failing the cast, is swallowed, so controls after
        /// the failing one keep their designer text.
        /// </summary>
        public void LoadLanguage(AddNodeForm form, string language)
        {
            Hashtable hash = MForm.AddNode_Hash; //get form hash table from RM
            if (hash == null)
            {
                return;
            }

            System.Windows.Forms.Control.ControlCollection ctls = form.Controls;
            try
            {
                foreach (Control ctl in ctls)
                {
                    // The exact type match means only plain Panels are descended into, not derived
                    // panel types.
                    if (ctl.GetType() == typeof(System.Windows.Forms.Panel))
                    {
                        GetSetSubControls(ctl.Controls, hash);
                    }

                    if (hash.Contains(ctl.Name))
                    {
                        ctl.Text = (string)hash[ctl.Name];
                    }
                }
                if (hash.Contains(form.Name))
                {
                    form.Text = (string)hash[form.Name];
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Walks nested Panels depth first, applying the same name-to-text replacement. Errors are
        /// rethrown as a new Exception carrying only the message, which the caller's empty catch
        /// then swallows.
        /// </summary>
        private void GetSetSubControls(Control.ControlCollection controls, Hashtable hashText)
        {
            try
            {
                foreach (Control ctl in controls)
                {
                    //also deal with the control inside panel
                    if (ctl.GetType() == typeof(System.Windows.Forms.Panel))
                    {
                        GetSetSubControls(ctl.Controls, hashText);
                    }

                    if (hashText.Contains(ctl.Name))
                    {
                        ctl.Text = (string)hashText[ctl.Name];
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion
    }
}
