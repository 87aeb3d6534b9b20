// Stand-in for the ERP type of the same name: the members that PelvoVo uses.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    /// <summary>A loan contract between two companies of the group.</summary>
    public class ContratoDeMutuoDTO
    {
        public int Id { get; set; }
        public string TimeStamp { get; set; }
        public bool Ativo { get; set; }
        public DateTime Data { get; set; }
        public int IdCedente { get; set; }
        public Empresa Cedente { get; set; }
        public int IdFavorecido { get; set; }
        public Empresa Favorecido { get; set; }
        public int IdContaContabilCedente { get; set; }
        public ContaContabil ContaContabilDoCedente { get; set; }
        public int IdContaContabilFavorecido { get; set; }
        public ContaContabil ContaContabilDoFavorecido { get; set; }
        public bool PermitePagamentos { get; set; }
        public int? IdContaCorrentePagamentos { get; set; }
        public ContaCorrente ContaCorrentePagamentos { get; set; }

        public ContratoDeMutuoDTO Clona() => WebserviceClients.ErpServer.Copia<ContratoDeMutuoDTO>(this);

        /// <summary>Copies every field of origem onto destino.</summary>
        public static void Copia(ContratoDeMutuoDTO origem, ContratoDeMutuoDTO destino)
        {
            foreach (var propriedade in typeof(ContratoDeMutuoDTO).GetProperties())
                if (propriedade.CanWrite)
                    propriedade.SetValue(destino, propriedade.GetValue(origem));
        }

        public class Empresa
        {
            public int Id { get; set; }
            public string Nome { get; set; }
        }

        public class ContaContabil
        {
            public int Id { get; set; }
            public string Classificacao { get; set; }
            public int CodigoReduzido { get; set; }
            public string Nome { get; set; }
        }

        public class ContaCorrente
        {
            public int Id { get; set; }
            public string Nome { get; set; }
        }
    }
}
