using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FastReport.Configurator.Forms
{
    /// <summary>
    /// Edits the report parameters: name, value and a type the builder parses (a TypeCode name).
    /// </summary>
    public class ParamsForm : Form, ILocalizable
    {
        private static readonly string[] types = Enum.GetNames(typeof(TypeCode)).Where(t => t != "Empty" && t != "Object" && t != "DBNull").ToArray();

        private List<ParamData> original = new List<ParamData>();
        private readonly DataGridView c_ParamsGrid = new DataGridView { Dock = DockStyle.Fill, AllowUserToResizeRows = false, RowHeadersWidth = 24 };
        private readonly DataGridViewComboBoxColumn typeColumn = new DataGridViewComboBoxColumn { Width = 100 };
        private readonly Button c_OkButton = new Button { DialogResult = DialogResult.OK };
        private readonly Button c_CancelButton = new Button { DialogResult = DialogResult.Cancel };

        public ParamsForm()
        {
            ClientSize = new Size(444, 260);
            StartPosition = FormStartPosition.CenterParent;
            typeColumn.Items.AddRange(types);
            c_ParamsGrid.Columns.Add(new DataGridViewTextBoxColumn { Width = 140 });
            c_ParamsGrid.Columns.Add(new DataGridViewTextBoxColumn { AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            c_ParamsGrid.Columns.Add(typeColumn);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            buttons.Controls.Add(c_CancelButton);
            buttons.Controls.Add(c_OkButton);
            Controls.Add(c_ParamsGrid);
            Controls.Add(buttons);
            CancelButton = c_CancelButton;
            Localize();
        }

        /// <summary>
        /// Always a new list: the rows after OK, otherwise the parameters as they were given.
        /// Rows with a blank name are left out.
        /// </summary>
        public List<ParamData> Params
        {
            get
            {
                if (DialogResult != DialogResult.OK)
                    return new List<ParamData>(original);
                return c_ParamsGrid.Rows.Cast<DataGridViewRow>()
                    .Where(r => !r.IsNewRow && !string.IsNullOrWhiteSpace(r.Cells[0].Value as string))
                    .Select(r => new ParamData { Name = (string)r.Cells[0].Value, Value = (r.Cells[1].Value as string) ?? "", Type = (r.Cells[2].Value as string) ?? "" })
                    .ToList();
            }
            set
            {
                original = new List<ParamData>(value);
                c_ParamsGrid.Rows.Clear();
                foreach (var param in original)
                {
                    // A type written by hand in another case still shows, as it is stored.
                    if (!string.IsNullOrEmpty(param.Type) && !typeColumn.Items.Contains(param.Type))
                        typeColumn.Items.Add(param.Type);
                    c_ParamsGrid.Rows.Add(param.Name, param.Value, string.IsNullOrEmpty(param.Type) ? null : param.Type);
                }
            }
        }

        public void Localize()
        {
            Text = Localization.Get("Window", "Params");
            c_ParamsGrid.Columns[0].HeaderText = Localization.Get("Params", "Name");
            c_ParamsGrid.Columns[1].HeaderText = Localization.Get("Params", "Value");
            c_ParamsGrid.Columns[2].HeaderText = Localization.Get("Params", "Type");
            c_OkButton.Text = Localization.Get("Button", "OK");
            c_CancelButton.Text = Localization.Get("Button", "Cancel");
        }
    }
}
