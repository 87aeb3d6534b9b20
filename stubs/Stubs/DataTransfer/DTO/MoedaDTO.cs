// Stand-in for the ERP data transfer object of the same name: the fields that PelvoVo reads and writes.
using System;
using System.Collections.Generic;
using System.Linq;

// Stand-in for the ERP's currency DTO.
namespace DataTransfer.DTO
{
    public class MoedaDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public string Simbolo { get; set; }
        public string TimeStamp { get; set; }
        public override string ToString() => Nome;
        public bool Ativa { get; set; } = true;
        // The latest quote is the latest stored value (ValorDeMoedaDTO) of this currency; the one
        // given (a copy's) only while none is stored.
        private DateTime? dataDaUltimaCotacao;
        private decimal? valorDaUltimaCotacaoCompra;
        private decimal? valorDaUltimaCotacaoVenda;
        private ValorDeMoedaDTO ultimaCotacao() =>
            WebserviceClients.ErpServer.Lista<ValorDeMoedaDTO>(v => v.IdMoeda == Id).OrderByDescending(v => v.Data).FirstOrDefault();
        public DateTime? DataDaUltimaCotacao { get => ultimaCotacao()?.Data ?? dataDaUltimaCotacao; set => dataDaUltimaCotacao = value; }
        public decimal? ValorDaUltimaCotacaoCompra { get => ultimaCotacao()?.ValorCompra ?? valorDaUltimaCotacaoCompra; set => valorDaUltimaCotacaoCompra = value; }
        public decimal? ValorDaUltimaCotacaoVenda { get => ultimaCotacao()?.ValorVenda ?? valorDaUltimaCotacaoVenda; set => valorDaUltimaCotacaoVenda = value; }
    }
}
