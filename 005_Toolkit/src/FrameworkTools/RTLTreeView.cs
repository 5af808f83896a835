/*
 * Extends the standard tree view with a Mirrored property. When Mirrored is true, the
 * right-to-left layout style is added to the parameters used to create the native control, so the
 * whole tree draws mirrored.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Toolkit.FrameworkTools
{
    public class RTLTreeView : System.Windows.Forms.TreeView
    {
        /// <summary>
        /// Extended window style bit that mirrors the window's layout horizontally.
        /// </summary>
        private const int WS_EX_LAYOUTRTL = 0x00400000;

        private bool _RTL;
        [Localizable(true)]
        [Category("Appearance")]
        [Browsable(true)]
        [Description("Change to the right-to-left layout.")]
        [DefaultValue(false)]
        public Boolean Mirrored
        {
            get
            {
                return this._RTL;
            }
            set
            {
                if (this._RTL != value)
                {
                    this._RTL = value;
                }
                // Runs on every set, even when the value is unchanged, raising RightToLeftChanged
                // through the base control.
                base.OnRightToLeftChanged(EventArgs.Empty);
            }
        }

       protected override CreateParams CreateParams
       {
           get
           {
               CreateParams cp = base.CreateParams;
               // The bit is ORed onto the base extended styles, so the styles already set there
               // are kept.
               if (Mirrored)
               {
                   cp.ExStyle = cp.ExStyle | WS_EX_LAYOUTRTL;
               }
               return cp;
           }
       }
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public RTLTreeView()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
