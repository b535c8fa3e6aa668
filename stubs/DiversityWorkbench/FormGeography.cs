// Stand-in for the DiversityWorkbench library, written from IxreZa's callers.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace DiversityWorkbench
{
    /// <summary>
    /// Map window. The map renderer is not rebuilt here: the window shows the title, the background
    /// map file and lists the objects it was given.
    /// </summary>
    public class FormGeography : Form
    {
        public enum ViewMode { Map }

        private readonly List<WpfSamplingPlotPage.GeoObject> _GeoObjects;
        private readonly Panel panelFrame;
        private readonly ListView listViewObjects;

        public FormGeography(List<WpfSamplingPlotPage.GeoObject> GeoObjects, string Map, string Title, ViewMode Mode)
        {
            this._GeoObjects = new List<WpfSamplingPlotPage.GeoObject>(GeoObjects ?? new List<WpfSamplingPlotPage.GeoObject>());
            this.Text = Title ?? "";
            this.ClientSize = new Size(760, 480);

            Label labelTitle = new Label { Name = "labelTitle", Dock = DockStyle.Top, Height = 24, Text = Title ?? "", Font = new Font(this.Font, FontStyle.Bold) };
            Label labelMap = new Label { Name = "labelMap", Dock = DockStyle.Top, Height = 20, Text = "Karte: " + (Map ?? "") };

            this.listViewObjects = new ListView { Name = "listViewObjects", Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
            this.listViewObjects.Columns.Add("Ort", 100);
            this.listViewObjects.Columns.Add("Symbol", 80);
            this.listViewObjects.Columns.Add("Farbe", 80);
            this.listViewObjects.Columns.Add("Details", 480);
            foreach (WpfSamplingPlotPage.GeoObject G in this._GeoObjects)
            {
                ListViewItem Item = new ListViewItem(G.Key ?? "");
                Item.SubItems.Add(G.Symbol ?? "");
                Item.SubItems.Add(G.Color.IsEmpty ? "" : ColorTranslator.ToHtml(Color.FromArgb(G.Color.R, G.Color.G, G.Color.B)));
                Item.SubItems.Add((G.Details ?? "").Replace("\r\n", " | ").Replace("\n", " | "));
                Item.ToolTipText = G.Details ?? "";
                if (!G.Color.IsEmpty)
                    Item.BackColor = G.Color;
                this.listViewObjects.Items.Add(Item);
            }
            this.listViewObjects.ShowItemToolTips = true;

            this.panelFrame = new Panel { Name = "panelFrame", Dock = DockStyle.Fill };
            this.panelFrame.Controls.Add(this.listViewObjects);
            this.ShowFrame(true);

            this.Controls.Add(this.panelFrame);
            this.Controls.Add(labelMap);
            this.Controls.Add(labelTitle);
        }

        /// <summary>
        /// The objects shown in the window, in the given order.
        /// </summary>
        public ReadOnlyCollection<WpfSamplingPlotPage.GeoObject> GeoObjects
        {
            get { return this._GeoObjects.AsReadOnly(); }
        }

        /// <summary>
        /// Shows or hides the frame around the object list.
        /// </summary>
        public void ShowFrame(bool Show)
        {
            this.panelFrame.BorderStyle = Show ? BorderStyle.FixedSingle : BorderStyle.None;
            this.panelFrame.Padding = Show ? new Padding(4) : new Padding(0);
        }
    }
}
