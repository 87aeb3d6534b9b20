// Stand-in for the framework's service-invoice helpers: the validation link of each platform and
// the loader of an invoice's image from that link. The invoice platforms' servers are not
// rebuilt: the link names the platform and the invoice's data (as each caller passes it) and no
// host, and the image is a blank placeholder (no network call).
using System.Drawing;
using Constants.VO;

namespace GRBase.facilities
{
    public class NotaFiscalDeServicosFacilities
    {
        public string MontaUrlDeValidacao(PlataformaNFSeVO plataforma)
        {
            if (plataforma == PlataformaNFSeVO.Nacional) return "NFS-e Nacional";
            if (plataforma == PlataformaNFSeVO.Elotech) return "NFS-e Elotech {0}/{1}/{2}/{3}";
            return "NFS-e " + plataforma?.Nome + " {0}";
        }
    }

    public class NotaFiscalDeServicosLoader
    {
        public Image LoadImage(string url) => new Bitmap(1, 1);
    }
}
