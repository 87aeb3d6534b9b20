// Stand-in for the framework's amount-in-words converter (Brazilian Portuguese, reais and centavos).
using System;
using System.Collections.Generic;

namespace Infra.Type
{
    public class ConversorParaExtenso
    {
        static readonly string[] unidades = { "", "um", "dois", "três", "quatro", "cinco", "seis", "sete", "oito", "nove", "dez", "onze", "doze", "treze", "quatorze", "quinze", "dezesseis", "dezessete", "dezoito", "dezenove" };
        static readonly string[] dezenas = { "", "", "vinte", "trinta", "quarenta", "cinquenta", "sessenta", "setenta", "oitenta", "noventa" };
        static readonly string[] centenas = { "", "cento", "duzentos", "trezentos", "quatrocentos", "quinhentos", "seiscentos", "setecentos", "oitocentos", "novecentos" };

        static string ate999(int n)
        {
            if (n == 100) return "cem";
            var partes = new List<string>();
            if (n >= 100) partes.Add(centenas[n / 100]);
            var resto = n % 100;
            if (resto >= 20) { partes.Add(dezenas[resto / 10]); if (resto % 10 > 0) partes.Add(unidades[resto % 10]); }
            else if (resto > 0) partes.Add(unidades[resto]);
            return string.Join(" e ", partes);
        }

        static string inteiro(long n)
        {
            if (n == 0) return "zero";
            var grupos = new[] { ("", ""), ("mil", "mil"), ("milhão", "milhões"), ("bilhão", "bilhões") };
            var partes = new List<string>();
            for (var i = 0; n > 0; i++, n /= 1000)
            {
                var g = (int)(n % 1000);
                if (g == 0) continue;
                var texto = i == 1 && g == 1 ? "mil" : ate999(g) + (i == 0 ? "" : " " + (g == 1 ? grupos[i].Item1 : grupos[i].Item2));
                partes.Insert(0, texto);
            }
            return string.Join(" e ", partes);
        }

        public string Converte(decimal valor)
        {
            valor = Math.Abs(Math.Round(valor, 2));
            var reais = (long)decimal.Truncate(valor);
            var centavos = (int)((valor - reais) * 100);
            var texto = reais > 0 ? inteiro(reais) + (reais == 1 ? " real" : " reais") : "";
            if (centavos > 0)
                texto += (texto.Length > 0 ? " e " : "") + inteiro(centavos) + (centavos == 1 ? " centavo" : " centavos");
            return texto.Length == 0 ? "zero reais" : texto;
        }
    }
}
