using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
    /// <summary>Screen contract for one currency.</summary>
    public interface IMoedaView : IView
    {
    }

    /// <summary>Screen contract for one value (rate) of a currency.</summary>
    public interface IValorDeMoedaView : IView
    {
    }
}
