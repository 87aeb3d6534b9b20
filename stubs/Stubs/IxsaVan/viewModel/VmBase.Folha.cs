// Stand-in for the UI framework's view model base: the notifications that the payroll view
// models raise (every property at once).
namespace IxsaVan.viewModel
{
    public abstract partial class VmBase
    {
        /// <summary>Tells the bindings that every property may have changed.</summary>
        public void NotifyAll() => notify(string.Empty);
    }
}
