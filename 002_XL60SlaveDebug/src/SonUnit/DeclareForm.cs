/*
 * A plain form whose constructor only builds its designer-defined controls.
 */
using System;
using System.Windows.Forms;

namespace SonUnit
{
    public partial class DeclareForm : Form
    {
        public DeclareForm()
        {
            InitializeComponent();
        }
    }
}
