/*
 * Stand-in for the DevExpress editors and skins that PROCAPE uses (no registry serves DevExpress):
 * each editor is its Windows Forms counterpart showing what it is given; skin registration does
 * nothing; DXErrorProvider holds the error types a data row fills in.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        /// <summary>
        /// Register does nothing in this stub, whereas DevExpress adds its bonus skins so they can
        /// be chosen by name.
        /// </summary>
        public static void Register() { }
    }

    public static class OfficeSkins
    {
        public static void Register() { }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default }

    public class ErrorInfo
    {
        public string ErrorText { get; set; }
        public ErrorType ErrorType { get; set; }
    }

    public interface IDXDataErrorInfo
    {
        void GetPropertyError(string propertyName, ErrorInfo info);
        void GetError(ErrorInfo info);
    }
}

namespace DevExpress.XtraEditors
{
    public class AppearanceOptions
    {
        /// <summary>
        /// UseFont and UseForeColor are ignored in this stub, since setting Font or ForeColor
        /// changes the owning control at once. DevExpress applies those appearance values only when
        /// the matching flag is true.
        /// </summary>
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
    }

    /// <summary>Font and colour of an editor, applied to the control that owns it.</summary>
    public class AppearanceObject
    {
        private readonly Control owner;

        public AppearanceObject(Control owner)
        {
            this.owner = owner;
            Options = new AppearanceOptions();
        }

        public AppearanceOptions Options { get; private set; }

        public Font Font
        {
            get { return owner.Font; }
            set { owner.Font = value; }
        }

        public Color ForeColor
        {
            get { return owner.ForeColor; }
            set { owner.ForeColor = value; }
        }
    }

    public class XtraUserControl : UserControl { }

    public class XtraForm : Form { }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            Appearance = new AppearanceObject(this);
            AutoSize = true;
        }

        public AppearanceObject Appearance { get; private set; }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance = new AppearanceObject(this);
        }

        public AppearanceObject Appearance { get; private set; }

        public bool AllowFocus { get; set; }
    }

    /// <summary>Settings of a MemoEdit, applied to the text box that owns them.</summary>
    public class RepositoryItemMemoEdit : ISupportInitialize
    {
        private readonly TextBox owner;

        public RepositoryItemMemoEdit(TextBox owner)
        {
            this.owner = owner;
            Appearance = new AppearanceObject(owner);
        }

        public AppearanceObject Appearance { get; private set; }
        public bool AllowFocused { get; set; }
        public bool UseParentBackground { get; set; }

        public Controls.BorderStyles BorderStyle
        {
            get { return owner.BorderStyle == System.Windows.Forms.BorderStyle.None ? Controls.BorderStyles.NoBorder : Controls.BorderStyles.Default; }
            set { owner.BorderStyle = value == Controls.BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.Fixed3D; }
        }

        public bool ReadOnly
        {
            get { return owner.ReadOnly; }
            set { owner.ReadOnly = value; }
        }

        public ScrollBars ScrollBars
        {
            get { return owner.ScrollBars; }
            set { owner.ScrollBars = value; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class MemoEdit : TextBox
    {
        public MemoEdit()
        {
            Multiline = true;
            Properties = new RepositoryItemMemoEdit(this);
        }

        public RepositoryItemMemoEdit Properties { get; private set; }
        public bool ShowToolTips { get; set; }

        public object EditValue
        {
            get { return Text; }
            set { Text = value == null ? string.Empty : value.ToString(); }
        }
    }
}
