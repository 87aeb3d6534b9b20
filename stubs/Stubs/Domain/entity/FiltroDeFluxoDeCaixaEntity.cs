// Stand-in for the ERP's saved cash flow filter: its name, who changed it and when, the options
// and the chosen companies, business units and bank accounts (one item each).
using System;
using System.Collections.Generic;

namespace Domain.entity
{
    public class FiltroDeFluxoDeCaixaEntity
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public string NomeDoUsuario { get; set; }
        public DateTime? DataAlteracao { get; set; }
        public bool ConsiderarContasAPagarVencidas { get; set; }
        public bool ConsiderarContasAReceberVencidas { get; set; }
        public bool ConsiderarOrdensDeCompra { get; set; }
        public bool ConsiderarServicosAFaturar { get; set; }
        public int CriterioVencimento { get; set; }
        public List<ItemDeFiltroDeFluxoDeCaixa> Itens { get; set; } = new List<ItemDeFiltroDeFluxoDeCaixa>();
    }

    public class ItemDeFiltroDeFluxoDeCaixa
    {
        /// <summary>EMPRESA, UNIDADE_DE_NEGOCIO or CONTA_CORRENTE.</summary>
        public string Classe { get; set; }
        public int IdObjeto { get; set; }
    }
}
