// Stand-in for the ERP data transfer object of the same name: the fields that PelvoVo reads and writes.
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class ClienteFornecedorDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public string NomeFantasia { get; set; }
        public string NomeENomeFantasia => string.IsNullOrEmpty(NomeFantasia) ? Nome : Nome + " (" + NomeFantasia + ")";
        public string Cnpj { get; set; }
        public string Cpf { get; set; }
        public string CpfCnpj => Cnpj ?? Cpf;
        public string CpfCnpjFormatado => Infra.TypeExtension.Extensions.FormataCnpjCpf(CpfCnpj);
        public bool IsCliente { get; set; }
        public bool IsFornecedor { get; set; }
        public bool IsFuncionario { get; set; }
        public bool Juridica { get; set; }
        public bool IsEstrangeiro { get; set; }
        public bool Ativo { get; set; } = true;
        public int? IdContaCliente { get; set; }
        public int? IdContaFornecedor { get; set; }
        public int? IdContaFuncionario { get; set; }
        public string Logradouro { get; set; }
        public string Numero { get; set; }
        public string Complemento { get; set; }
        public string Bairro { get; set; }
        public string Cep { get; set; }
        public string Email { get; set; }
        public string EmailNotificacaoPagamentos { get; set; }
        public bool IsProtestar { get; set; }
        public int DiasProtesto { get; set; }
        public MunicipioDTO Municipio { get; set; }
        public string FormaDeCobranca { get; set; }
        public ContaContabilDTO ContaContabilFornecedor { get; set; }
        public System.Collections.Generic.List<int> IdsCategorias { get; set; } = new System.Collections.Generic.List<int>();
        public PaisDTO Pais { get; set; }
        public override string ToString() => Nome;
        public List<ContaCorrenteDTO> ContasCorrentes { get; set; } = new List<ContaCorrenteDTO>();
        public DadosPixDTO DadosPix { get; set; } = new DadosPixDTO();

        /// <summary>The supplier's Pix key (null when it has none).</summary>
        public class DadosPixDTO
        {
            public string Chave { get; set; }
        }

        /// <summary>A bank account of the customer or supplier.</summary>
        public class ContaCorrenteDTO
        {
            public int Id { get; set; }
            public string Operacao { get; set; }
            public string Variacao { get; set; }
            public string CodigoDoBanco { get; set; }
            public string NomeDoBanco { get; set; }
            public string CodigoDaAgencia { get; set; }
            public string NomeDaAgencia { get; set; }
            public string NumeroDaConta { get; set; }
            public string TipoDeConta { get; set; }
        }
        public class PaisDTO { public string CodigoIso { get; set; } public string CodigoRfb { get; set; } public string Nome { get; set; } }

        /// <summary>Copies every field of one record into the other.</summary>
        public static void Copia(ClienteFornecedorDTO origem, ClienteFornecedorDTO destino) =>
            Newtonsoft.Json.JsonConvert.PopulateObject(Newtonsoft.Json.JsonConvert.SerializeObject(origem), destino,
                new Newtonsoft.Json.JsonSerializerSettings { ObjectCreationHandling = Newtonsoft.Json.ObjectCreationHandling.Replace });
    }
}
