// Stand-in for the DevExpress WinForms controls, which no registry here serves: only the members
// that LoginForm.cs and LoginForm.Designer.cs call, each doing its work on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class AppearanceOptions
    {
        private bool useForeColor;
        internal event EventHandler Changed;

        public bool UseForeColor
        {
            get { return useForeColor; }
            set { useForeColor = value; Changed?.Invoke(this, EventArgs.Empty); }
        }
    }

    public class SerializableAppearanceObject
    {
        private Color foreColor;
        internal event EventHandler Changed;

        public SerializableAppearanceObject()
        {
            Options.Changed += (s, e) => Changed?.Invoke(this, e);
        }

        public AppearanceOptions Options { get; } = new AppearanceOptions();

        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        internal void ApplyTo(Control control)
        {
            if (Options.UseForeColor) control.ForeColor = ForeColor;
        }
    }

    public class SuperToolTip
    {
        public List<ToolTipTitleItem> Items { get; } = new List<ToolTipTitleItem>();

        internal string Title
        {
            get { return string.Join(Environment.NewLine, Items.Select(item => item.Text)); }
        }
    }

    public class ToolTipTitleItem
    {
        public string Text { get; set; }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key)
        {
            Key = key;
        }

        public Keys Key { get; }
    }
}

namespace DevExpress.XtraTab
{
    /// <summary>
    /// A TabControl whose pages stay in TabPages while hidden: a page with PageVisible false shows
    /// no tab and cannot be selected; shown again, it takes its place in TabPages order.
    /// </summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
        }

        public new XtraTabPageCollection TabPages { get; }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { if (value != null && base.TabPages.Contains(value)) SelectedTab = value; }
        }

        internal void ShowPages()
        {
            TabPage selected = SelectedTab;
            int index = 0;
            foreach (XtraTabPage page in TabPages.Pages)
            {
                bool shown = base.TabPages.Contains(page);
                if (page.PageVisible && !shown) base.TabPages.Insert(index, page);
                if (!page.PageVisible && shown)
                {
                    // Mono's TabControl shows no page when the selected one is removed, and fails
                    // when that page holds the form's active control: both move off it first.
                    Form form = FindForm();
                    if (form != null && page.Contains(form.ActiveControl)) form.ActiveControl = this;
                    if (page == SelectedTab && base.TabPages.Count > 1) SelectedIndex = index > 0 ? index - 1 : 1;
                    base.TabPages.Remove(page);
                }
                if (page.PageVisible) index++;
            }
            // Mono's TabControl keeps the selected index, not the page, when a page goes in before it.
            if (selected != null && base.TabPages.Contains(selected)) SelectedTab = selected;
        }

        // The real control keeps its hidden pages, so they scale with the form; here they are
        // not children of the base TabControl then, and take the scale from it.
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified);
            foreach (XtraTabPage page in TabPages.Pages)
                if (!base.TabPages.Contains(page)) page.Scale(factor);
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class XtraTabPageCollection
    {
        private readonly XtraTabControl owner;
        internal readonly List<XtraTabPage> Pages = new List<XtraTabPage>();

        internal XtraTabPageCollection(XtraTabControl owner)
        {
            this.owner = owner;
        }

        public void AddRange(XtraTabPage[] pages)
        {
            foreach (XtraTabPage page in pages)
            {
                page.TabControl = owner;
                Pages.Add(page);
            }
            owner.ShowPages();
        }
    }

    public class XtraTabPage : TabPage
    {
        private bool pageVisible = true;
        internal XtraTabControl TabControl;

        public bool PageVisible
        {
            get { return pageVisible; }
            set { pageVisible = value; TabControl?.ShowPages(); }
        }
    }
}

namespace DevExpress.XtraEditors
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Controls;

    public enum ImageLocation
    {
        MiddleCenter = ContentAlignment.MiddleCenter
    }

    public class TextEditProperties : ISupportInitialize
    {
        internal TextBox Box;

        public bool ReadOnly
        {
            get { return Box.ReadOnly; }
            set { Box.ReadOnly = value; }
        }

        public char PasswordChar
        {
            get { return Box.PasswordChar; }
            set { Box.PasswordChar = value; }
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>
    /// A text box; EditValueChanged is raised whenever its text changes, by the user or by code.
    /// </summary>
    public class TextEdit : Control
    {
        private readonly TextBox box = new TextBox { Dock = DockStyle.Fill };

        public TextEdit() : this(new TextEditProperties()) { }

        protected TextEdit(TextEditProperties properties)
        {
            properties.Box = box;
            Properties = properties;
            Controls.Add(box);
            box.TextChanged += (s, e) =>
            {
                OnTextChanged(e);
                EditValueChanged?.Invoke(this, e);
            };
        }

        public TextEditProperties Properties { get; }

        public event EventHandler EditValueChanged;

        public override string Text
        {
            get { return box.Text; }
            set { box.Text = value; }
        }

        public bool ReadOnly
        {
            get { return Properties.ReadOnly; }
            set { Properties.ReadOnly = value; }
        }
    }

    public class ButtonEditProperties : TextEditProperties
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
    }

    /// <summary>
    /// A TextEdit with its buttons beside the text; a click raises ButtonClick for that button.
    /// </summary>
    public class ButtonEdit : TextEdit
    {
        private readonly ToolTip toolTip = new ToolTip();

        public ButtonEdit() : base(new ButtonEditProperties())
        {
            Properties.Buttons.Added = AddButton;
        }

        public new ButtonEditProperties Properties
        {
            get { return (ButtonEditProperties)base.Properties; }
        }

        public event ButtonPressedEventHandler ButtonClick;

        private void AddButton(EditorButton button)
        {
            var view = new Button
            {
                Text = button.Caption,
                Image = button.Image,
                ImageAlign = (ContentAlignment)button.ImageLocation,
                Enabled = button.Enabled,
                Visible = button.Visible,
                Dock = button.IsLeft ? DockStyle.Left : DockStyle.Right,
                Width = button.Width > 0 ? button.Width : 24
            };
            button.Appearance?.ApplyTo(view);
            toolTip.SetToolTip(view, button.SuperTip != null ? button.SuperTip.Title : button.ToolTip);
            view.Click += (s, e) => ButtonClick?.Invoke(this, new ButtonPressedEventArgs(button));
            button.View = view;
            Controls.Add(view);
        }
    }

    public class CheckEditProperties : ISupportInitialize
    {
        private readonly CheckBox owner;

        internal CheckEditProperties(CheckBox owner)
        {
            this.owner = owner;
        }

        public string Caption
        {
            get { return owner.Text; }
            set { owner.Text = value; }
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties = new CheckEditProperties(this);
        }

        public CheckEditProperties Properties { get; }
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public SerializableAppearanceObject Appearance { get; } = new SerializableAppearanceObject();
    }

    public class SimpleButton : Button
    {
    }
}

namespace DevExpress.XtraEditors.Controls
{
    using DevExpress.Utils;

    public enum ButtonPredefines
    {
        Glyph
    }

    /// <summary>
    /// One button of a ButtonEdit. Kind Glyph shows Image; setting Image later changes the glyph shown.
    /// </summary>
    public class EditorButton
    {
        private Image image;
        internal Button View;

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, SerializableAppearanceObject appearance,
            string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
        {
            Caption = caption;
            Width = width;
            Enabled = enabled;
            Visible = visible;
            IsLeft = isLeft;
            ImageLocation = imageLocation;
            this.image = image;
            Appearance = appearance;
            ToolTip = toolTip;
            SuperTip = superTip;
        }

        internal string Caption { get; }
        internal int Width { get; }
        internal bool Enabled { get; }
        internal bool Visible { get; }
        internal bool IsLeft { get; }
        internal ImageLocation ImageLocation { get; }
        internal SerializableAppearanceObject Appearance { get; }
        internal string ToolTip { get; }
        internal SuperToolTip SuperTip { get; }

        public Image Image
        {
            get { return image; }
            set
            {
                image = value;
                if (View != null) View.Image = value;
            }
        }
    }

    public class EditorButtonCollection
    {
        private readonly List<EditorButton> buttons = new List<EditorButton>();
        internal Action<EditorButton> Added;

        public EditorButton this[int index]
        {
            get { return buttons[index]; }
        }

        public void AddRange(EditorButton[] items)
        {
            foreach (EditorButton button in items)
            {
                buttons.Add(button);
                Added?.Invoke(button);
            }
        }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button)
        {
            Button = button;
        }

        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
}
