// Stand-in for the ERP's constant list of exchange-rate situations (Constants.VO.SituacaoDeCambioVO).
using System.Collections.Generic;
using System.Linq;

namespace Constants.VO
{
    public class SituacaoDeCambioVO
    {
        private SituacaoDeCambioVO(int id, string nome) { Id = id; Nome = nome; }
        public int Id { get; }
        public string Nome { get; }
        public override string ToString() => Nome;

        public static readonly SituacaoDeCambioVO EmAberto = new SituacaoDeCambioVO(1, "Em aberto");
        public static readonly SituacaoDeCambioVO Fixado = new SituacaoDeCambioVO(2, "Fixado");

        public static List<SituacaoDeCambioVO> Situacoes => new List<SituacaoDeCambioVO> { EmAberto, Fixado };

        public static SituacaoDeCambioVO Situacao(string nome) => Situacoes.FirstOrDefault(s => s.Nome == nome);
        public static SituacaoDeCambioVO Situacao(int id) => Situacoes.FirstOrDefault(s => s.Id == id);
        public static SituacaoDeCambioVO Situacao(int? id) => Situacoes.FirstOrDefault(s => s.Id == id);
    }
}
