// Stand-in for the framework's FilterManager: per-column auto-filters over a list. Each column's
// options are the distinct values of that property in the original data; a row passes when the
// option of its value is selected in every column that has options.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Domain.selectable;

namespace Domain.service
{
    public class FilterManager<T>
    {
        private List<T> dadosOriginais = new List<T>();
        private Dictionary<string, SelectableList> opcoes = new Dictionary<string, SelectableList>();

        public FilterManager() { }

        public FilterManager(IEnumerable<T> dados) => ReplaceOriginalData(dados);

        public List<T> FilteredData { get; private set; } = new List<T>();

        /// <summary>Takes new data; values that were unselected in a column stay unselected.</summary>
        public void ReplaceOriginalData(IEnumerable<T> dados)
        {
            dadosOriginais = dados.ToList();
            foreach (var nome in opcoes.Keys.ToList())
            {
                var desmarcados = new HashSet<string>(opcoes[nome].Where(o => !o.Selected).Select(o => o.Caption));
                var novas = criaOpcoes(nome);
                novas.ForEach(o => o.Selected = !desmarcados.Contains(o.Caption));
                SelectableList.Copy(novas, opcoes[nome]);
            }
            ApplyFilters();
        }

        public SelectableList GetOptions(string nomeDaPropriedade)
        {
            if (!opcoes.TryGetValue(nomeDaPropriedade, out var lista))
                opcoes[nomeDaPropriedade] = lista = criaOpcoes(nomeDaPropriedade);
            return lista;
        }

        public bool IsFiltered(string nomeDaPropriedade) =>
            opcoes.TryGetValue(nomeDaPropriedade, out var lista) && lista.Any(o => !o.Selected);

        public void ApplyFilters()
        {
            var filtros = opcoes.Where(o => o.Value.Any(i => !i.Selected))
                .Select(o => new { Propriedade = propriedade(o.Key), Aceitos = new HashSet<string>(o.Value.Where(i => i.Selected).Select(i => i.Caption)) })
                .Where(f => f.Propriedade != null)
                .ToList();
            FilteredData = dadosOriginais.Where(d => filtros.All(f => f.Aceitos.Contains(texto(f.Propriedade.GetValue(d))))).ToList();
        }

        public FilterManager<T> Clone()
        {
            var copia = new FilterManager<T> { dadosOriginais = dadosOriginais.ToList(), FilteredData = FilteredData.ToList() };
            copia.opcoes = opcoes.ToDictionary(o => o.Key, o => o.Value);
            return copia;
        }

        private static PropertyDescriptor propriedade(string nome) => TypeDescriptor.GetProperties(typeof(T)).Find(nome, false);

        private static string texto(object valor)
        {
            switch (valor)
            {
                case null: return "(vazio)";
                case DateTime data: return data.ToString("dd/MM/yyyy");
                case decimal numero: return numero.ToString("#,##0.00");
                default: return string.IsNullOrEmpty(valor.ToString()) ? "(vazio)" : valor.ToString();
            }
        }

        private SelectableList criaOpcoes(string nome)
        {
            var p = propriedade(nome);
            if (p == null)
                throw new Exception("Coluna sem filtro: " + nome);
            var valores = dadosOriginais.Select(d => texto(p.GetValue(d))).Distinct().OrderBy(v => v).ToList();
            return new SelectableList(valores.Select((v, i) => new SelectableItem(true, i + 1, v)));
        }
    }
}
