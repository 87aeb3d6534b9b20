// Stand-in for the framework's service-invoice helpers: the validation URL pattern of each
// platform, and the loader of an invoice's image from its URL (an HTTP fetch; with no network
// it gives an empty image).
using System;
using System.Drawing;
using System.Net;
using Constants.VO;

namespace GRBase.facilities
{
    public class NotaFiscalDeServicosFacilities
    {
        public string MontaUrlDeValidacao(PlataformaNFSeVO plataforma)
        {
            if (plataforma == PlataformaNFSeVO.Nacional) return "https://www.nfse.gov.br/consultapublica";
            if (plataforma == PlataformaNFSeVO.Elotech) return "https://nfse.elotech/{0}/{1}/{2}/{3}";
            return "https://nfse." + plataforma?.Nome.ToLower().Replace(" ", "") + "/{0}/{1}/{2}";
        }
    }

    public class NotaFiscalDeServicosLoader
    {
        public Image LoadImage(string url)
        {
            try
            {
                using (var cliente = new WebClient())
                using (var fluxo = new System.IO.MemoryStream(cliente.DownloadData(url)))
                    return Image.FromStream(fluxo);
            }
            catch (Exception)
            {
                return new Bitmap(1, 1);
            }
        }
    }
}
