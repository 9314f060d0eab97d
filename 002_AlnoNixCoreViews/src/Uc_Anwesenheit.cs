/*
 * Loads attendance records from a repository into the list box and reloads them when the refresh
 * button is clicked, or when the main form raises ButtonPressed while this view's document is the
 * active tab. Each row is painted with a grey band on odd indices and a 4-pixel left stripe
 * coloured by the record's Anwesend flag.
 */
using DevExpress.XtraEditors.Drawing;
using AlnoNix.Domain.Interfaces;

using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.Models;
using ZeiterfassungSDK.Repositories;

namespace AlnoNix.Core.Views
{
    public partial class Uc_Anwesenheit : UserControl, IRefreshView
    {
        public Uc_Anwesenheit()
        {
            InitializeComponent();

            Frm_Main.ButtonPressed += Frm_Main_ButtonPressed;
        }
        
        private void Frm_Main_ButtonPressed(object sender)
        {
            // Reload only when this control's document is the active tab.
            if (Frm_Main.OpenForm.tabbedView1.ActiveDocument == Frm_Main.OpenForm.uc_AnwesenheitDocument)
            {
                RefreshData();
            }
        }
        public async void RefreshData()
        {
            List<Anwesenheit> anwesenheits = await AnwesenheitsanzeigeRepository.Instance.GetAnwesenheits();
            ilbc_mitarbeiters.DataSource = anwesenheits;
        }

        private void sb_refresh_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void ilbc_mitarbeiters_DrawItem(object sender, DevExpress.XtraEditors.ListBoxDrawItemEventArgs e)
        {
            if (e.Index >= 0)
            {
                // Rows 1, 3, 5 and so on get the grey band.
                if (e.Index % 2 != 0)
                {
                    Color grey = Color.FromArgb(236, 239, 241);
                    Rectangle bounds = new Rectangle(0, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height);
                    e.Cache.FillRectangle(grey, bounds);
                }
            }

            // The cast requires DataSource to hold Anwesenheit objects, as set by RefreshData.
            Anwesenheit item = (Anwesenheit)e.Item;

            Rectangle indBounds = new Rectangle(0, e.Bounds.Y, 4, e.Bounds.Height);
            // Blue stripe for present, red for absent.
            Color indicatorColor = item.Anwesend ? Color.FromArgb(85, 171, 229) : Color.FromArgb(240, 125, 136);

            e.Cache.FillRectangle(indicatorColor, indBounds);
        }
    }
}
