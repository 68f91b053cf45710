/*
 * Edits the application's stored settings live, then keeps or discards them when the dialog
 * closes. Load copies the settings into the controls, and each control's handler writes straight
 * back to Properties.Settings.Default as the user changes it. Choosing a background colour or
 * image also sets a white or black highlight from how dark that colour or image is. Save persists
 * everything, while Cancel or any other close reloads the stored values and drops the edits. After
 * the dialog closes, callers can read itemlimitchanged to learn whether a saved item limit differs
 * from the value seen when the form was built.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;


namespace Clippy
{
    public partial class formOption : Form
    {
        /// <summary>
        /// Cut-off for a chosen colour's weighted luminance on a 0–255 scale; anything below it
        /// gets a white highlight. For example, pure red gives 255 × 0.3 = 76.5, which is under
        /// 150, so its highlight is white.
        /// </summary>
        private Int32 colourthreshhold = 150;
        /// <summary>
        /// Compared with the average over every pixel of the image, not with one colour.
        /// </summary>
        private Int32 imagethreshhold = 130;
        /// <summary>
        /// Read once, when the form is constructed, so that Save can compare it with the edited
        /// ItemsMax.
        /// </summary>
        private Int32 _optionsLimit = Properties.Settings.Default.ItemsMax;//Keep checking for limit changed
        /// <summary>
        /// Only Save sets this to true, and this class never resets it.
        /// </summary>
        public Boolean itemlimitchanged;

        public formOption()
        {
            InitializeComponent();           
        }

        private void formOption_Load(object sender, EventArgs e)
        {
            // Persisting here means a later Reload goes back to the values as they stood when the
            // dialog opened.
            Clippy.Properties.Settings.Default.Save();
            // Value must lie within the control's Minimum and Maximum, which the designer leaves
            // at 0 to 100, or the assignment throws. Setting it also raises ValueChanged, which
            // writes the same number back to ItemsMax.
            optionsLimit.Value = Properties.Settings.Default.ItemsMax;
            // Checking either radio button fires appearanceCheckChanged, so loading also paints
            // the preview. With the image option chosen and its file missing, a file dialog opens
            // during load.
            if (Properties.Settings.Default.appearanceUseColour)
            {
                appearanceColour.Checked = true;
            }
            else
            {
                appearanceImage.Checked = true;
            }
            // Checking the box fires its handler, which enables the path button to match.
            advancedSave.Checked = Properties.Settings.Default.imageAutoSave;
            advancedSavePath.Text = Properties.Settings.Default.imageSaveTo;
        }

        private void optionsLimit_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.ItemsMax = (Int32)optionsLimit.Value;
        }

        #region appearance functions
        /// <summary>
        /// The image option acts only while checked, so unchecking it asks for no file. With no
        /// stored image file found and no file chosen, it falls back to the colour option.
        /// </summary>
        private void appearanceCheckChanged(object sender, EventArgs e)
        {
            
            // Both radio buttons share this handler. The colour branch runs whenever the colour
            // button raises the event, whatever its new state.
            if (sender.Equals(appearanceColour))
            {
                appearanceView.BackgroundImage = null;
                appearanceView.BackColor = Properties.Settings.Default.appearanceColour;
                Properties.Settings.Default.appearanceUseColour = true;
            }
            else if (appearanceImage.Checked)
            {
                if (System.IO.File.Exists(Properties.Settings.Default.appearanceImage))
                {
                    appearanceView.BackgroundImage = Image.FromFile(Properties.Settings.Default.appearanceImage);
                }
                else
                {
                    if (OpenImage()) 
                    {
                        // OpenImage has already set the path, and only after the image loaded, so
                        // this call reaches the File.Exists branch and stops recursing.
                        appearanceCheckChanged(appearanceImage, null);
                    }
                    else
                    {
                        if (!System.IO.File.Exists(Properties.Settings.Default.appearanceImage)) 
                        {
                            // Checking the colour button re-enters this handler, which restores
                            // the colour preview and sets the colour flag.
                            appearanceColour.Checked = true;
                        }
                        return;
                    }
                        
                }
                // Reached only once an image is showing in the preview.
                Properties.Settings.Default.appearanceUseColour = false;
            }

        }

        private void appearanceView_Click(object sender, EventArgs e)
        {
            if (appearanceColour.Checked)//Colour
            {
                using (ColorDialog dialog = new ColorDialog())
                {
                    dialog.Color = Properties.Settings.Default.appearanceColour;
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        Properties.Settings.Default.appearanceColour = dialog.Color;
                        // Uses weights 0.3, 0.59 and 0.11. For example, RGB(0,128,255) gives 0 +
                        // 75.52 + 28.05 = 103.57, which is under 150, so the highlight is white.
                        Double lumin = Properties.Settings.Default.appearanceColour.R * .3 + Properties.Settings.Default.appearanceColour.G * .59 + Properties.Settings.Default.appearanceColour.B * .11;
                        if (lumin < colourthreshhold)
                        {
                            Properties.Settings.Default.appearanceColourHighlight = Color.White;
                        }
                        else
                        {
                            Properties.Settings.Default.appearanceColourHighlight = Color.Black;
                        }
                        // Running the colour branch again repaints the preview in the new colour.
                        appearanceCheckChanged(appearanceColour, null);
                    }
                }
            }
            else //Image
            {
                // OpenImage runs first, so the file check happens only after the dialog gives
                // nothing. If an older stored file still exists, the call below loads it again.
                if (!OpenImage() && !System.IO.File.Exists(Properties.Settings.Default.appearanceImage))
                {
                    appearanceColour.Checked = true;
                    return;
                }
                appearanceCheckChanged(appearanceImage, null);
            }
        }

        private Boolean OpenImage()
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                // The All Files entry lets the user pick a file that is not an image.
                // Image.FromFile then throws, and the empty catch makes the method return false.
                dialog.Filter = "Images|*.jpg;*.jpeg;*.png;*.bmp;*.gif|All Files|*.*";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        appearanceView.BackgroundImage = Image.FromFile(dialog.FileName);
                        Properties.Settings.Default.appearanceImage = dialog.FileName;

                        // IsDark is true when mean luminance is under 130, so a dark picture gets
                        // a white highlight.
                        if (IsDark(appearanceView.BackgroundImage))
                        {
                            Properties.Settings.Default.appearanceColourHighlight = Color.White;
                        }
                        else
                        {
                            Properties.Settings.Default.appearanceColourHighlight = Color.Black;
                        }

                        return true;
                    }
                    catch (Exception)
                    {
                    }
                }               
            }
            return false;
        }

        /// <summary>
        /// Visits every pixel with GetPixel and averages the weighted luminance. For example, a 2×1
        /// image with one black and one white pixel averages (0 + 255) / 2 = 127.5, which is under
        /// 130, so it counts as dark.
        /// </summary>
        private Boolean IsDark(Image img)
        {
            Double lumin = 0;
            for (Int32 x = 0; x < img.Width; x++)
            {
                for (Int32 y = 0; y < img.Height; y++)
                {
                    lumin = lumin + (((Bitmap)img).GetPixel(x, y).R * 0.3 + ((Bitmap)img).GetPixel(x, y).G * 0.59 + ((Bitmap)img).GetPixel(x, y).B * 0.11);
                }
            }
            lumin = lumin / (img.Width * img.Height);
            return lumin < imagethreshhold;
        }
        #endregion 
        #region Advanced functions
        private void advancedSave_CheckedChanged(object sender, EventArgs e)
        {
            advancedSavePath.Enabled = advancedSave.Checked;
            Properties.Settings.Default.imageAutoSave = advancedSave.Checked;
        }

        private void advancedSavePath_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog fbr = new FolderBrowserDialog())
            {
                if (System.IO.Directory.Exists(Properties.Settings.Default.imageSaveTo))
                {
                    fbr.SelectedPath = Properties.Settings.Default.imageSaveTo;
                }
                // The folder is checked again after the dialog, and only a folder that exists is
                // stored and shown.
                if (fbr.ShowDialog() == DialogResult.OK && System.IO.Directory.Exists(fbr.SelectedPath)) //Save information
                {
                    Properties.Settings.Default.imageSaveTo = fbr.SelectedPath;
                    advancedSavePath.Text = Properties.Settings.Default.imageSaveTo;
                }
            }            
        }
        #endregion
        private void SaveOrCancel_Click(object sender, EventArgs e)
        {
            // Save and Cancel share this handler. Their DialogResult values, OK and Cancel, become
            // the form's result, which FormClosing reads.
            if (sender.Equals(Save))
            {
                Properties.Settings.Default.Save();
                if (_optionsLimit != Properties.Settings.Default.ItemsMax) //Changed the items allowed
                {
                    itemlimitchanged = true;
                }
            }
            else
            {
                // Drops the changes the handlers have written since the form loaded.
                Properties.Settings.Default.Reload();
            }

            // Close raises FormClosing, and for Cancel that handler reloads the settings a second
            // time.
            this.Close();
        }

        private void formOption_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closed by any way but Save, such as the title bar's close button: undo as Cancel does.
            if (this.DialogResult != DialogResult.OK)
            {
                Properties.Settings.Default.Reload();
            }
        }

    }
}
