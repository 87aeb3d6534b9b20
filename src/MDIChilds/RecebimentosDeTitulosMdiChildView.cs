/*
 * MDI child window for title receipts. On Load it creates a RecebimentosDeTitulosView and places
 * it in the docked ElementHost, which stays hidden and empty until then.
 */
using IxsaVan.generico;
using PelvoVo.UserControls;
using System;
using System.Windows.Forms;

namespace PelvoVo.MDIChilds
{
    public partial class RecebimentosDeTitulosMdiChildView : GenericFormChild
    {
        public RecebimentosDeTitulosMdiChildView()
        {
            InitializeComponent();
        }

        private void view_Load(object sender, EventArgs e)
        {
            RecebimentosDeTitulosView ctrl = new RecebimentosDeTitulosView();
            elementHost.Child = ctrl;
            elementHost.Visible = true;
        }
    }
}
