/*
 * MDI child window for title payments. On Load it creates a PagamentosDeTitulosView and places it
 * in the docked ElementHost, which stays hidden and empty until then.
 */
using IxsaVan.generico;
using PelvoVo.UserControls;
using System;
using System.Windows.Forms;

namespace PelvoVo.MDIChilds
{
    public partial class PagamentosDeTitulosMdiChildView : GenericFormChild
    {
        public PagamentosDeTitulosMdiChildView()
        {
            InitializeComponent();
        }

        private void view_Load(object sender, EventArgs e)
        {
            PagamentosDeTitulosView ctrl = new PagamentosDeTitulosView();
            elementHost.Child = ctrl;
            elementHost.Visible = true;
        }
    }
}
