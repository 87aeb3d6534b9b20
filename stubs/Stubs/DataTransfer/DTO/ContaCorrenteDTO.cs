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
        public int IdBanco { get; set; }
        public string CodigoDoBanco { get; set; }
        public string NomeDoBanco { get; set; }
        public string CodigoAgencia { get; set; }
        public string Numero { get; set; }
        public int? IdContaContabil { get; set; }
        public string NomeDaContaContabil { get; set; }
        public string ClassificacaoDaContaContabil { get; set; }
        public string CodigoReduzidoDaContaContabil { get; set; }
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

        /// <summary>Copies every field of origem onto destino.</summary>
        public static void Copia(ContaCorrenteDTO origem, ContaCorrenteDTO destino)
        {
            foreach (var propriedade in typeof(ContaCorrenteDTO).GetProperties())
                if (propriedade.CanWrite)
                    propriedade.SetValue(destino, propriedade.GetValue(origem));
        }
    }
}
