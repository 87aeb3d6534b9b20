// Stand-in for the ERP data transfer object of the same name: the fields that PelvoVo reads and writes.
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class ContaCorrenteDTO
    {
        public int Id { get; set; }
        public string TimeStamp { get; set; }
        public int IdEmpresa { get; set; }
        public string NomeDaEmpresa { get; set; }
        public string Nome { get; set; }
        public string Descricao => Nome;
        public string Situacao { get; set; }
        public bool IsAtiva => Situacao == "ATIVA";
        public string TipoDeConta { get; set; }
        public bool IsPassivo => TipoDeConta == "PASSIVO";
        public int IdBanco { get; set; }
        public string CodigoDoBanco { get; set; }
        public string NomeDoBanco { get; set; }
        public string CodigoAgencia { get; set; }
        public string Numero { get; set; }
        public int? IdContaContabil { get; set; }
        public string NomeDaContaContabil { get; set; }
        public string ClassificacaoDaContaContabil { get; set; }
        public int? CodigoReduzidoDaContaContabil { get; set; }
        public int? IdUnidadeDeNegocio { get; set; }
        public string NomeDaUnidadeDeNegocio { get; set; }
        public int? IdContaCorrenteVinculada { get; set; }
        public string NomeDaContaCorrenteVinculada { get; set; }
        public int? DiaDeVencimento { get; set; }
        public List<int> IdsUsuariosAutorizados { get; set; } = new List<int>();
        public bool PossuiCobranca { get; set; }
        public bool CobrancaRegistrada { get; set; }
        public string CodigoDoCedente { get; set; }
        public string CodigoDaCarteiraDeCobranca { get; set; }
        public string CodigoTransmissaoCobranca { get; set; }
        public string CodigoDoConvenioDePagamentos { get; set; }
        public string ProximoNossoNumero { get; set; }
        public string NomeLogotipoBoleto { get; set; }
        public string InstrucoesCaixa { get; set; }
        public bool Aceite { get; set; }
        public bool AceitarRepeticaoDeSequenciaDeRetorno { get; set; }
        public bool AceitarRepeticaoDeNomeDeRetorno { get; set; }
        public BeneficiarioFinalDTO BeneficiarioFinal { get; set; }

        /// <summary>
        /// The next due date of a card account (DiaDeVencimento) for a purchase on data: that
        /// day of the month, or of the next month when fewer than carencia days are left.
        /// Without a due day, data itself.
        /// </summary>
        public System.DateTime ProximoVencimentoComCarencia(System.DateTime data, int carencia = 10)
        {
            if (DiaDeVencimento == null || DiaDeVencimento == 0)
                return data;
            System.DateTime noMes(System.DateTime mes) => new System.DateTime(mes.Year, mes.Month, System.Math.Min(DiaDeVencimento.Value, System.DateTime.DaysInMonth(mes.Year, mes.Month)));
            var vencimento = noMes(data);
            if ((vencimento - data).TotalDays < carencia)
                vencimento = noMes(data.AddMonths(1));
            return vencimento;
        }

        /// <summary>Copies every field of origem onto destino.</summary>
        public static void Copia(ContaCorrenteDTO origem, ContaCorrenteDTO destino)
        {
            foreach (var propriedade in typeof(ContaCorrenteDTO).GetProperties())
                if (propriedade.CanWrite)
                    propriedade.SetValue(destino, propriedade.GetValue(origem));
        }
    }
}
