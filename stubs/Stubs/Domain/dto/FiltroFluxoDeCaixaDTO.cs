// Stand-in for the ERP's filter of the projected cash flow (layout II): the projected filter with
// the companies, business units and bank accounts as marked lists, and the interval of the columns.
using Domain.selectable;

namespace Domain.dto
{
    public class FiltroFluxoDeCaixaDTO : DataTransfer.DTO.FiltroDoFluxoDeCaixaProjetadoDTO
    {
        public ExtendedSelectableList Empresas { get; set; } = new ExtendedSelectableList();
        public ExtendedSelectableList UnidadesDeNegocio { get; set; } = new ExtendedSelectableList();
        public ExtendedSelectableList Contas { get; set; } = new ExtendedSelectableList();

        /// <summary>DIARIO, SEMANAL, QUINZENAL or MENSAL.</summary>
        public string Intervalo { get; set; }
    }
}
