// Stand-in for the system's caches, which it fills at sign-in from its server: the system
// parameters and the registered e-mail accounts (Id and address). Here the host fills them.
using System.Collections.Generic;

namespace Facilities.Caches
{
    public static class Cache
    {
        public static class ParametroDeSistemaCache
        {
            public static Dictionary<string, bool> Parametros { get; } = new Dictionary<string, bool>();

            /// <summary>
            /// False for a parameter that was not loaded.
            /// </summary>
            public static bool ValorDeParametroAsBool(string nome)
            {
                return Parametros.TryGetValue(nome, out var valor) && valor;
            }
        }
    }

    public static class CacheLocal
    {
        public static Dictionary<int, string> ContasDeEmail { get; } = new Dictionary<int, string>();
    }
}
