/*
 * Lists parameters as rows of parameter, value and display name, and turns button clicks into Get
 * and Set events for a host to handle. The control reads and writes no parameters itself: the host
 * answers the events by calling SetValue, fills Names and Descriptions to label rows, and reads
 * the table back through Values. Selecting a row copies its value into the input box and its
 * description into the label, so Set sends the edited input for the selected parameter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace welranix.s_center
{
    public class RegistryForm : UserControl
    {
        public RegistryForm()
        {
            InitializeComponent();
            // Sizes the columns once before any resize event; it touches neither dictionary, so it
            // can run before they are created.
            registryView_SizeChanged(null, null);
            this.Names = new Dictionary<string, string>();
            this.Descriptions = new Dictionary<string, string>();
        }

        private void InitializeComponent()
        {
            this.titleBox = new GroupBox();
            this.registryView = new ListView();
            this.parameter = new ColumnHeader();
            this.value = new ColumnHeader();
            this.name = new ColumnHeader();
            this.description = new Label();
            this.input = new TextBox();
            this.getAll = new Button();
            this.get = new Button();
            this.set = new Button();
            this.clear = new Button();
            this.titleBox.SuspendLayout();
            this.SuspendLayout();
            this.titleBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.titleBox.Controls.Add(this.registryView);
            this.titleBox.Location = new Point(3, 3);
            this.titleBox.Name = "titleBox";
            this.titleBox.Size = new Size(197, 71);
            this.titleBox.TabIndex = 0;
            this.titleBox.TabStop = false;
            this.registryView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.registryView.Columns.AddRange(new[] { this.parameter, this.value, this.name });
            this.registryView.FullRowSelect = true;
            this.registryView.GridLines = true;
            this.registryView.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.registryView.HideSelection = false;
            this.registryView.Location = new Point(6, 19);
            this.registryView.MultiSelect = false;
            this.registryView.Name = "registryView";
            this.registryView.Size = new Size(185, 46);
            this.registryView.TabIndex = 0;
            this.registryView.UseCompatibleStateImageBehavior = false;
            this.registryView.View = View.Details;
            this.registryView.SelectedIndexChanged += new EventHandler(this.registryView_SelectedIndexChanged);
            this.registryView.SizeChanged += new EventHandler(this.registryView_SizeChanged);
            this.parameter.Text = "Parameter";
            this.value.Text = "Value";
            this.name.Text = "Name";
            this.description.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.description.Location = new Point(206, 19);
            this.description.Margin = new Padding(3, 0, 0, 3);
            this.description.Name = "description";
            this.description.Size = new Size(240, 23);
            this.description.TabIndex = 1;
            this.description.UseMnemonic = false;
            this.input.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.input.Location = new Point(9, 80);
            this.input.Name = "input";
            this.input.Size = new Size(185, 20);
            this.input.TabIndex = 2;
            this.getAll.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.getAll.Location = new Point(206, 77);
            this.getAll.Name = "getAll";
            this.getAll.Size = new Size(75, 23);
            this.getAll.TabIndex = 3;
            this.getAll.Text = "Get All";
            this.getAll.UseVisualStyleBackColor = true;
            this.getAll.Click += new EventHandler(this.getAll_Click);
            this.get.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.get.Location = new Point(287, 77);
            this.get.Name = "get";
            this.get.Size = new Size(75, 23);
            this.get.TabIndex = 4;
            this.get.Text = "Get";
            this.get.UseVisualStyleBackColor = true;
            this.get.Click += new EventHandler(this.get_Click);
            this.set.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.set.Location = new Point(368, 77);
            this.set.Name = "set";
            this.set.Size = new Size(75, 23);
            this.set.TabIndex = 5;
            this.set.Text = "Set";
            this.set.UseVisualStyleBackColor = true;
            this.set.Click += new EventHandler(this.set_Click);
            this.clear.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.clear.Location = new Point(368, 48);
            this.clear.Name = "clear";
            this.clear.Size = new Size(75, 23);
            this.clear.TabIndex = 6;
            this.clear.Text = "Clear";
            this.clear.UseVisualStyleBackColor = true;
            this.clear.Click += new EventHandler(this.clear_Click);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.Controls.Add(this.clear);
            this.Controls.Add(this.set);
            this.Controls.Add(this.get);
            this.Controls.Add(this.getAll);
            this.Controls.Add(this.input);
            this.Controls.Add(this.description);
            this.Controls.Add(this.titleBox);
            this.Name = nameof(RegistryForm);
            this.Size = new Size(446, 103);
            this.titleBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public string Title
        {
            set
            {
                this.titleBox.Text = value;
            }
            get
            {
                return this.titleBox.Text;
            }
        }

        /// <summary>
        /// Keyed by parameter; a name is looked up only when SetValue adds a row, so later changes
        /// here do not relabel existing rows.
        /// </summary>
        public Dictionary<string, string> Names { get; private set; }

        public Dictionary<string, string> Descriptions { get; private set; }

        /// <summary>
        /// Updates the first row whose parameter matches exactly, case included, and otherwise
        /// appends a new row whose name comes from Names or is empty.
        /// </summary>
        public void SetValue(string param, string val)
        {
            foreach (ListViewItem item in this.registryView.Items)
            {
                if (item.SubItems[0].Text.Equals(param))
                {
                    item.SubItems[1].Text = val;
                    return;
                }
            }
            var newItem = new ListViewItem(new[] { param, val, NameOf(param) });
            this.registryView.Items.Add(newItem);
        }

        /// <summary>
        /// Parameter and value pairs in display order; the name column is left out.
        /// </summary>
        public string[][] Values
        {
            get
            {
                var count = this.registryView.Items.Count;
                var result = new string[count][];
                for (var i = 0; i < count; i++)
                {
                    var item = this.registryView.Items[i];
                    result[i] = new[] { item.SubItems[0].Text, item.SubItems[1].Text };
                }
                return result;
            }
        }

        public void Clear()
        {
            this.registryView.Items.Clear();
        }

        public event EventHandler<GetParameterEventArgs> Get;

        public event EventHandler<SetParameterEventArgs> Set;

        /// <summary>
        /// Gives the column at display position 2 half the client width and the others a quarter
        /// each, by integer division: a width of 401 gives 100, 100 and 200.
        /// </summary>
        private void registryView_SizeChanged(object sender, EventArgs e)
        {
            var width = this.registryView.ClientSize.Width;
            foreach (ColumnHeader col in this.registryView.Columns)
            {
                col.Width = width / (col.DisplayIndex == 2 ? 2 : 4);
            }
        }

        private void registryView_SelectedIndexChanged(object sender, EventArgs e)
        {
            var index = this.SelectedIndex;
            if (index == -1)
                return;
            this.input.Text = this.registryView.Items[index].SubItems[1].Text;
            this.description.Text = DescriptionOf(this.registryView.Items[index].SubItems[0].Text);
        }

        /// <summary>
        /// Gives -1 when nothing is selected; MultiSelect is off, so at most one index is selected.
        /// </summary>
        private int SelectedIndex => this.registryView.SelectedIndices.Count > 0 ? this.registryView.SelectedIndices[0] : -1;

        private string NameOf(string param)
        {
            return !this.Names.ContainsKey(param) ? string.Empty : this.Names[param];
        }

        private string DescriptionOf(string param)
        {
            return !this.Descriptions.ContainsKey(param) ? "Unknown Parameter.\r\n\r\nConsult AT Manual for information" : this.Descriptions[param];
        }

        /// <summary>
        /// Raises Get with a null parameter, which is what tells Get All apart from a single Get.
        /// </summary>
        private void getAll_Click(object sender, EventArgs e)
        {
            OnGet(new GetParameterEventArgs(null));
        }

        private void clear_Click(object sender, EventArgs e)
        {
            this.Clear();
        }

        /// <summary>
        /// With no row selected, Get behaves like Get All.
        /// </summary>
        private void get_Click(object sender, EventArgs e)
        {
            var index = this.SelectedIndex;
            if (index == -1)
            {
                this.getAll_Click(sender, e);
                return;
            }
            OnGet(new GetParameterEventArgs(this.registryView.Items[index].SubItems[0].Text));
        }

        /// <summary>
        /// Nothing is sent without a selected row or when the input is blank or only whitespace.
        /// </summary>
        private void set_Click(object sender, EventArgs e)
        {
            var index = this.SelectedIndex;
            if (index == -1 || String.IsNullOrWhiteSpace(this.input.Text))
                return;
            OnSet(new SetParameterEventArgs(this.registryView.Items[index].SubItems[0].Text, this.input.Text));
        }

        protected virtual void OnGet(GetParameterEventArgs e)
        {
            Get?.Invoke(this, e);
        }

        protected virtual void OnSet(SetParameterEventArgs e)
        {
            Set?.Invoke(this, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components;

        private GroupBox titleBox;

        private ListView registryView;

        private Label description;

        private TextBox input;

        private Button getAll;

        private Button get;

        private Button set;

        private Button clear;

        private ColumnHeader parameter;

        private ColumnHeader value;

        private ColumnHeader name;
    }

    public class GetParameterEventArgs : EventArgs
    {
        public GetParameterEventArgs(string param)
        {
            this.Parameter = param;
        }

        public string Parameter { get; set; }
    }

    public class SetParameterEventArgs : EventArgs
    {
        public SetParameterEventArgs(string param, string val)
        {
            this.Parameter = param;
            this.Value = val;
        }

        public string Parameter { get; set; }

        public string Value { get; set; }
    }
}
