// Stand-in for the ERP's constant list of exchange-rate situations (Constants.VO.SituacaoDeCambioVO).
using System.Collections.Generic;
using System.Linq;

namespace Constants.VO
{
    /// <summary>A situation crosses the server as a record (JSON) and comes back as the same constant.</summary>
    [Newtonsoft.Json.JsonConverter(typeof(Conversor))]
    public class SituacaoDeCambioVO
    {
        private class Conversor : Newtonsoft.Json.JsonConverter
        {
            public override bool CanConvert(System.Type tipo) => tipo == typeof(SituacaoDeCambioVO);
            public override bool CanWrite => false;
            public override void WriteJson(Newtonsoft.Json.JsonWriter writer, object value, Newtonsoft.Json.JsonSerializer serializer) => throw new System.NotSupportedException();
            public override object ReadJson(Newtonsoft.Json.JsonReader reader, System.Type tipo, object existente, Newtonsoft.Json.JsonSerializer serializer)
            {
                var registro = Newtonsoft.Json.Linq.JToken.Load(reader);
                return registro.Type == Newtonsoft.Json.Linq.JTokenType.Object ? Situacao((int)registro["Id"]) : null;
            }
        }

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
