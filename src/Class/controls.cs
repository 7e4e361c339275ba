using System;
using System.Globalization;
using System.Windows.Forms;

namespace LS2.Class
{
    public enum QuanotraTextType { String, Int, Float }

    /// <summary>
    /// A text box that takes only what its TextType allows: digits for Int, digits with one
    /// decimal point or comma for Float, anything for String. When Max is above Min, a number
    /// above Max cannot be typed, and on leaving one outside Min..Max is refused.
    /// </summary>
    public class QuanotraTextBox : TextBox
    {
        public int Max { get; set; }
        public int Min { get; set; }
        public QuanotraTextType TextType { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (TextType == QuanotraTextType.String || char.IsControl(e.KeyChar))
                return;
            string next = Text.Substring(0, SelectionStart) + e.KeyChar + Text.Substring(SelectionStart + SelectionLength);
            bool allowed = char.IsDigit(e.KeyChar)
                || (e.KeyChar == '-' && Min < 0 && SelectionStart == 0)
                || (TextType == QuanotraTextType.Float && (e.KeyChar == '.' || e.KeyChar == ',') && Text.IndexOfAny(new[] { '.', ',' }) < 0);
            decimal value;
            if (allowed && Max > Min && decimal.TryParse(next.Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out value))
                allowed = value <= Max;
            if (!allowed)
                e.Handled = true;
        }

        protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
        {
            base.OnValidating(e);
            decimal value;
            if (TextType != QuanotraTextType.String && Max > Min && Text.Trim() != ""
                && (!decimal.TryParse(Text.Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out value) || value < Min || value > Max))
                e.Cancel = true;
        }
    }

    /// <summary>
    /// The program's grid: a DataGridView that takes up the list its binding source is given
    /// later. Mono's grid binds its columns only to a list the binding source already holds, so
    /// the grid binds again once, when the binding source gets its first list.
    /// </summary>
    public class gridcontrol : DataGridView
    {
        BindingSource bound;
        bool connected;

        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.OnDataSourceChanged(e);
            if (bound == DataSource)
                return;
            if (bound != null)
                bound.DataSourceChanged -= bound_DataSourceChanged;
            bound = DataSource as BindingSource;
            connected = bound != null && bound.DataSource != null;
            if (bound != null)
                bound.DataSourceChanged += bound_DataSourceChanged;
        }

        void bound_DataSourceChanged(object sender, EventArgs e)
        {
            if (connected || bound.DataSource == null)
                return;
            BindingSource source = bound;
            DataSource = null;
            DataSource = source;
        }
    }

    /// <summary>
    /// The record bar of the editing windows: Append, Edit, Save, Cancel, Delete, Refresh, First,
    /// Previous, Next, Last, Open, Save as, Send, Setting and Close, each raising its event, and on
    /// its right a search box with its field choice that raises OnMyKeyDown as keys are typed.
    /// </summary>
    public class controlbar : UserControl
    {
        public event EventHandler OnAppend, OnEdit, OnSave, OnCancel, OnDelete, OnRefresh, OnFirst, OnPrevious,
            OnNext, OnLast, onOpen, OnSaveAs, OnSend, OnSetting, OnClose;
        public event KeyEventHandler OnMyKeyDown;

        readonly ToolStrip strip = new ToolStrip();
        readonly Panel searchPanel = new Panel();
        readonly ComboBox searchField = new ComboBox();
        readonly TextBox searchText = new TextBox();
        readonly Label searchLabel = new Label();

        public controlbar()
        {
            Height = 27;
            strip.Name = "controlbar";
            strip.GripStyle = ToolStripGripStyle.Hidden;
            Button("Append", "Append", (s, e) => { SetEditStatus(); Raise(OnAppend); });
            Button("Edit", "Edit", (s, e) => Edit());
            Button("Save", "Save", (s, e) => Raise(OnSave));
            Button("Cancel", "Cancel", (s, e) => { SaveOk(); Raise(OnCancel); });
            Button("Delete", "Delete", (s, e) => Raise(OnDelete));
            Button("Refresh", "Refresh", (s, e) => Raise(OnRefresh));
            Button("First", "First", (s, e) => Raise(OnFirst));
            Button("Previous", "Previous", (s, e) => Raise(OnPrevious));
            Button("Next", "Next", (s, e) => Raise(OnNext));
            Button("Last", "Last", (s, e) => Raise(OnLast));
            Button("Open", "Open", (s, e) => Raise(onOpen)).Visible = false;
            Button("SaveAs", "Save as", (s, e) => Raise(OnSaveAs)).Visible = false;
            Button("Send", "Send", (s, e) => Raise(OnSend));
            Button("Setting", "Setting", (s, e) => Raise(OnSetting));
            Button("Close", "Close", (s, e) => Raise(OnClose));
            searchLabel.Name = "SearchLabel";
            searchLabel.Text = "Search";
            searchLabel.Location = new System.Drawing.Point(2, 6);
            searchLabel.Size = new System.Drawing.Size(56, 16);
            searchField.Name = "SearchField";
            searchField.DropDownStyle = ComboBoxStyle.DropDownList;
            searchField.Location = new System.Drawing.Point(60, 3);
            searchField.Size = new System.Drawing.Size(130, 21);
            searchField.Items.AddRange(new object[] { "PLU No./Item code", "Name" });
            searchField.SelectedIndex = 0;
            searchText.Name = "SearchText";
            searchText.Location = new System.Drawing.Point(194, 3);
            searchText.Size = new System.Drawing.Size(110, 21);
            searchText.KeyUp += (s, e) => { if (OnMyKeyDown != null) OnMyKeyDown(this, e); };
            searchPanel.Controls.AddRange(new Control[] { searchLabel, searchField, searchText });
            searchPanel.Dock = DockStyle.Right;
            searchPanel.Width = 308;
            searchPanel.Visible = false;
            strip.Dock = DockStyle.Fill;
            Controls.Add(strip);
            Controls.Add(searchPanel);
        }

        ToolStripButton Button(string name, string text, EventHandler click)
        {
            ToolStripButton b = new ToolStripButton(text) { Name = name };
            b.Click += click;
            strip.Items.Add(b);
            return b;
        }

        void Raise(EventHandler handler)
        {
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        public bool VisibleSearch
        {
            set { searchPanel.Visible = value; }
        }

        public bool OpenVisible
        {
            set { strip.Items["Open"].Visible = value; }
        }

        public bool VisibleSaveAs
        {
            set { strip.Items["SaveAs"].Visible = value; }
        }

        /// <summary>Shows only the named buttons.</summary>
        public void VisibleButtons(params string[] names)
        {
            foreach (ToolStripItem item in strip.Items)
                if (item is ToolStripButton)
                    item.Visible = Array.IndexOf(names, item.Name) >= 0;
        }

        public string SearchenTextBoxValue
        {
            get { return searchText.Text; }
        }

        /// <summary>0: search the PLU number or item code; 1: the names.</summary>
        public int SearchenFieldValue
        {
            get { return searchField.SelectedIndex; }
        }

        /// <summary>Switches to editing and raises OnEdit, as the Edit button does.</summary>
        public void Edit()
        {
            SetEditStatus();
            Raise(OnEdit);
        }

        /// <summary>Editing: Save and Cancel are on; Append, Edit and Delete wait for them.</summary>
        public void SetEditStatus()
        {
            SetStatus(true);
        }

        /// <summary>Back to browsing after a save.</summary>
        public void SaveOk()
        {
            SetStatus(false);
        }

        /// <summary>Whether Append and Edit switch the bar to editing; off where the grid is always edited.</summary>
        public bool UseEditStatus { get; set; } = true;

        void SetStatus(bool editing)
        {
            if (!UseEditStatus)
                return;
            strip.Items["Save"].Enabled = strip.Items["Cancel"].Enabled = editing;
            strip.Items["Append"].Enabled = strip.Items["Edit"].Enabled = strip.Items["Delete"].Enabled = !editing;
        }
    }
}
