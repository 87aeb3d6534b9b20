// Stand-in for the client's application context.
namespace Presentation.Infra.Context
{
    public static class Context
    {
        public static string NomeDoAplicativo { get; set; } = "PelvoVo";
    }
}
