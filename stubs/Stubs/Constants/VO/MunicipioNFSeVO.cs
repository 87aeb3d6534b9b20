// Stand-in for the ERP's lists of service-invoice platforms and of the towns that issue on
// them (Constants.VO.PlataformaNFSeVO, MunicipioNFSeVO).
using System.Collections.Generic;
using System.Linq;

namespace Constants.VO
{
    public class PlataformaNFSeVO
    {
        private PlataformaNFSeVO(string nome) { Nome = nome; }
        public string Nome { get; }
        public override string ToString() => Nome;

        public static readonly PlataformaNFSeVO BethaSistemas = new PlataformaNFSeVO("Betha Sistemas");
        public static readonly PlataformaNFSeVO Elotech = new PlataformaNFSeVO("Elotech");
        public static readonly PlataformaNFSeVO Gif = new PlataformaNFSeVO("GIF");
        public static readonly PlataformaNFSeVO Ipm = new PlataformaNFSeVO("IPM");
        public static readonly PlataformaNFSeVO Nacional = new PlataformaNFSeVO("Nacional");
        public static readonly PlataformaNFSeVO Sonner = new PlataformaNFSeVO("Sonner");
    }

    public class MunicipioNFSeVO
    {
        private MunicipioNFSeVO(string nome, PlataformaNFSeVO plataforma) { Nome = nome; Plataforma = plataforma; }
        public string Nome { get; }
        public PlataformaNFSeVO Plataforma { get; }

        public static List<MunicipioNFSeVO> Municipios => new List<MunicipioNFSeVO>
        {
            new MunicipioNFSeVO("Nacional", PlataformaNFSeVO.Nacional),
        };

        /// <summary>The town by name; an unknown town has no platform.</summary>
        public static MunicipioNFSeVO Municipio(string nome) => Municipios.FirstOrDefault(m => m.Nome == nome) ?? new MunicipioNFSeVO(nome, null);
    }
}
