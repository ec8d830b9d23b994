/*
 * Restricts the value typed into the inherited InputDlg text box to short, lowercase,
 * letters-and-digits strings. The constructor sets the box to lowercase input, a 10-character
 * limit and suggest-style auto-complete, and attachedHandlers adds a filter after the base
 * handlers are attached.
 */
using SELLELOR.Applications.MonitoringFolder;
using SELLELOR.Applications.MainDialog.Application;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SELLELOR.Applications.MonitoringFolder.GUI
{
    public class FileTypeDlg : InputDlg
    {
        public FileTypeDlg(List<string> inputValues)
            : base(inputValues)
        {
            this.textBoxValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.textBoxValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.textBoxValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.textBoxValue.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textBoxValue.MaxLength = 10;
            this.textBoxValue.WordWrap = false;
        }

        public override void attachedHandlers()
        {
            base.attachedHandlers();
            this.textBoxValue.TextChanged += textBoxValue_TextChanged;
        }

        private void textBoxValue_TextChanged(object sender, EventArgs e)
        {
            Regex regex = new Regex(@"^[A-Za-z0-9]*$");
            for (int i = 0; i < ((TextBox)sender).TextLength; i++)
            {
                // Each character is tested alone, and any other character is cut out with the
                // caret left at its position; assigning Text raises TextChanged again, so the
                // nested call rescans the shortened text (pasting "ab.c" leaves "abc" with the
                // caret at 2).
                if (!regex.IsMatch(((TextBox)sender).Text[i].ToString()))
                {
                    ((TextBox)sender).Text = ((TextBox)sender).Text.Remove(i, 1);
                    ((TextBox)sender).SelectionStart = i;
                }
            }
        }
    }
}
