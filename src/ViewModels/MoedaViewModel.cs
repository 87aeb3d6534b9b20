using DataTransfer.DTO;
using IxsaVan.viewModel;

namespace PelvoVo.ViewModels
{
    /// <summary>The currency being edited; the view binds to its DTO.</summary>
    public class MoedaViewModel : VmBase
    {
        public MoedaViewModel(MoedaDTO moeda)
        {
            MoedaDTO = moeda;
        }

        public MoedaDTO MoedaDTO { get; }
    }
}
