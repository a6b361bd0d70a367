/*
 * Runs the window. A search click completes and validates the URL, clears both result lists, and
 * fills them from a fresh ComponentUses instance according to the two check boxes. The two lists
 * share one position, so the view buttons decide which one is on top. The search handler calls
 * those button handlers itself to show the first selected result. Network failures appear as a
 * message in the label.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Windows.Forms;

namespace TextAnalyst
{
    public partial class Form1 : Form
    {
        Utils utils = new Utils();

        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
        }

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            // A new instance per click ties the ComponentUses caches to this URL while letting
            // both analyses share one download.
            ComponentUses componentUses = new ComponentUses();
            string url = utils.AutocompleteUrl(textBox1.Text);
            bool getMostCommonWords = checkBoxWords.Checked;
            bool getPalyndromes = checkBoxPalyndrome.Checked;
            
            // The view buttons follow the check boxes before validation, so they change even when
            // the URL is rejected.
            buttonViewWords.Visible = getMostCommonWords;
            buttonViewPalyndromes.Visible = getPalyndromes;

            if (!utils.IsValidURL(url))
            {
                label1.Text = "ERROR: \"" + url + "\" is not a valid URL";
            }
            else if (!getMostCommonWords && !getPalyndromes)
            {
                label1.Text = "Choose something to do";
            }
            else
            {
                label1.Text = "";
                RestartValues();

                // When both boxes are checked, the common words list is the one brought to the
                // front.
                if (getMostCommonWords)
                    buttonViewWords_Click(sender, e);
                else if (getPalyndromes && !getMostCommonWords)
                    buttonViewPalyndromes_Click(sender, e);

                // Only WebException is caught; since the lists were cleared first, a failure
                // leaves them holding only what was added before it.
                try
                {
                    if (getMostCommonWords)
                    {
                        // Each entry is shown as "word (count)".
                        Dictionary<string, int> commonWords = componentUses.GetMostCommonWords(url);

                        foreach (KeyValuePair<string, int> word in commonWords)
                            listWords.Items.Add(String.Format("{0} ({1})", word.Key, word.Value));
                    }

                    if (getPalyndromes)
                    {
                        List<string> palyndromes = componentUses.GetPalyndromes(url);

                        foreach (string palyndrome in palyndromes)
                            listPalyndromes.Items.Add(palyndrome);
                    }
                }
                catch (WebException ex)
                {
                    label1.Text = "ERROR: " + ex.Message;
                }
            }
        }

        private void RestartValues()
        {
            listPalyndromes.Items.Clear();
            listWords.Items.Clear();
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void checkBoxWords_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkBoxPalyndrome_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void listWords_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void listPalyndromes_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void buttonViewWords_Click(object sender, EventArgs e)
        {
            // Both lists have the same location and size, so without BringToFront the other list
            // could stay on top and cover this one.
            listWords.BringToFront();
            listWords.Visible = true;
        }

        private void buttonViewPalyndromes_Click(object sender, EventArgs e)
        {
            listPalyndromes.BringToFront();
            listPalyndromes.Visible = true;
        }
    }
}
