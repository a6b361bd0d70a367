namespace TextAnalyst
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.buttonSearch = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBoxWords = new System.Windows.Forms.CheckBox();
            this.checkBoxPalyndrome = new System.Windows.Forms.CheckBox();
            this.listWords = new System.Windows.Forms.ListView();
            this.listPalyndromes = new System.Windows.Forms.ListView();
            this.buttonViewWords = new System.Windows.Forms.Button();
            this.buttonViewPalyndromes = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(353, 382);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(75, 23);
            this.buttonSearch.TabIndex = 0;
            this.buttonSearch.Text = "Check URL";
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(229, 356);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(324, 20);
            this.textBox1.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(370, 428);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 13);
            this.label1.TabIndex = 3;
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // checkBoxWords
            // 
            this.checkBoxWords.AutoSize = true;
            this.checkBoxWords.Location = new System.Drawing.Point(619, 356);
            this.checkBoxWords.Name = "checkBoxWords";
            this.checkBoxWords.Size = new System.Drawing.Size(142, 17);
            this.checkBoxWords.TabIndex = 4;
            this.checkBoxWords.Text = "Get most common words";
            this.checkBoxWords.UseVisualStyleBackColor = true;
            this.checkBoxWords.CheckedChanged += new System.EventHandler(this.checkBoxWords_CheckedChanged);
            // 
            // checkBoxPalyndrome
            // 
            this.checkBoxPalyndrome.AutoSize = true;
            this.checkBoxPalyndrome.Location = new System.Drawing.Point(619, 382);
            this.checkBoxPalyndrome.Name = "checkBoxPalyndrome";
            this.checkBoxPalyndrome.Size = new System.Drawing.Size(134, 17);
            this.checkBoxPalyndrome.TabIndex = 5;
            this.checkBoxPalyndrome.Text = "Check for palyndromes";
            this.checkBoxPalyndrome.UseVisualStyleBackColor = true;
            this.checkBoxPalyndrome.CheckedChanged += new System.EventHandler(this.checkBoxPalyndrome_CheckedChanged);
            // 
            // listWords
            // 
            this.listWords.HideSelection = false;
            this.listWords.Location = new System.Drawing.Point(12, 9);
            this.listWords.Name = "listWords";
            this.listWords.Size = new System.Drawing.Size(776, 341);
            this.listWords.TabIndex = 6;
            this.listWords.UseCompatibleStateImageBehavior = false;
            this.listWords.Visible = false;
            this.listWords.SelectedIndexChanged += new System.EventHandler(this.listWords_SelectedIndexChanged);
            // 
            // listPalyndromes
            // 
            this.listPalyndromes.HideSelection = false;
            this.listPalyndromes.Location = new System.Drawing.Point(12, 9);
            this.listPalyndromes.Name = "listPalyndromes";
            this.listPalyndromes.Size = new System.Drawing.Size(776, 341);
            this.listPalyndromes.TabIndex = 7;
            this.listPalyndromes.UseCompatibleStateImageBehavior = false;
            this.listPalyndromes.SelectedIndexChanged += new System.EventHandler(this.listPalyndromes_SelectedIndexChanged);
            // 
            // buttonViewWords
            // 
            this.buttonViewWords.Location = new System.Drawing.Point(12, 356);
            this.buttonViewWords.Name = "buttonViewWords";
            this.buttonViewWords.Size = new System.Drawing.Size(75, 43);
            this.buttonViewWords.TabIndex = 8;
            this.buttonViewWords.Text = "Common Words";
            this.buttonViewWords.UseVisualStyleBackColor = true;
            this.buttonViewWords.Visible = false;
            this.buttonViewWords.Click += new System.EventHandler(this.buttonViewWords_Click);
            // 
            // buttonViewPalyndromes
            // 
            this.buttonViewPalyndromes.Location = new System.Drawing.Point(104, 356);
            this.buttonViewPalyndromes.Name = "buttonViewPalyndromes";
            this.buttonViewPalyndromes.Size = new System.Drawing.Size(75, 43);
            this.buttonViewPalyndromes.TabIndex = 9;
            this.buttonViewPalyndromes.Text = "Palyndromes";
            this.buttonViewPalyndromes.UseVisualStyleBackColor = true;
            this.buttonViewPalyndromes.Visible = false;
            this.buttonViewPalyndromes.Click += new System.EventHandler(this.buttonViewPalyndromes_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.buttonViewPalyndromes);
            this.Controls.Add(this.buttonViewWords);
            this.Controls.Add(this.listPalyndromes);
            this.Controls.Add(this.listWords);
            this.Controls.Add(this.checkBoxPalyndrome);
            this.Controls.Add(this.checkBoxWords);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.buttonSearch);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "Form1";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button buttonSearch;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBoxWords;
        private System.Windows.Forms.CheckBox checkBoxPalyndrome;
        private System.Windows.Forms.ListView listWords;
        private System.Windows.Forms.ListView listPalyndromes;
        private System.Windows.Forms.Button buttonViewWords;
        private System.Windows.Forms.Button buttonViewPalyndromes;
    }
}
