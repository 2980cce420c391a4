// Stand-in for the system's sign-in, which can't be had here: anyone who signs in is taken, with a
// new SessionId, and the user preferences are kept in memory only.
using System.Collections.Generic;

namespace Facilities.classes
{
    public static class Login
    {
        private static readonly Dictionary<string, int> preferencias = new Dictionary<string, int>();

        public static string SessionId { get; private set; }
        public static string NomeDoUsuario { get; private set; }

        public static void Entra(string nomeDoUsuario)
        {
            NomeDoUsuario = nomeDoUsuario;
            SessionId = System.Guid.NewGuid().ToString();
        }

        public static int GetPreferenciaAsInt(string nome, int padrao)
        {
            return preferencias.TryGetValue(nome, out var valor) ? valor : padrao;
        }

        public static void SetPreferencia(string nome, int valor)
        {
            preferencias[nome] = valor;
        }
    }
}
