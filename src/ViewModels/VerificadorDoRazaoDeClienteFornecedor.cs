using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace PelvoVo.ViewModels
{
	/// <summary>
	/// Finds the entries of a customer/supplier ledger that settle each other (correspondences):
	/// a debit and the credits of the same document, a debit and a credit of the same value, or the
	/// entries whose sum equals a chosen entry. Each group found gets the next correspondence number;
	/// 0 means not matched. The opening balance row is never matched.
	/// </summary>
	public class VerificadorDoRazaoDeClienteFornecedor
	{
		public int NumeroDaCorrespondencia { get; set; }

		private static IEnumerable<RazaoDeClienteFornecedorDTO.Item> lancamentos(RazaoDeClienteFornecedorDTO razao) =>
			razao.Itens.Where(i => !i.IsSaldoInicial);

		private static decimal valor(RazaoDeClienteFornecedorDTO.Item item) => (item.ValorDebito ?? 0) - (item.ValorCredito ?? 0);

		public void LimpaVerificacoes(RazaoDeClienteFornecedorDTO razao)
		{
			foreach (var item in razao.Itens)
				item.NumeroDaCorrespondencia = 0;
			NumeroDaCorrespondencia = 0;
		}

		/// <summary>Entries of one document whose debits and credits cancel out correspond.</summary>
		public void VerificaDocumentos(RazaoDeClienteFornecedorDTO razao)
		{
			var grupos = lancamentos(razao)
				.Where(i => i.NumeroDaCorrespondencia == 0 && !string.IsNullOrWhiteSpace(i.Documento))
				.GroupBy(i => i.Documento.Trim());
			foreach (var grupo in grupos)
			{
				var itens = grupo.ToList();
				if (itens.Count < 2 || itens.Sum(valor) != 0) continue;
				marca(itens);
			}
		}

		/// <summary>An unmatched debit and an unmatched credit of the same value correspond, in date order.</summary>
		public void VerificaValores(RazaoDeClienteFornecedorDTO razao)
		{
			var livres = lancamentos(razao).Where(i => i.NumeroDaCorrespondencia == 0 && valor(i) != 0).OrderBy(i => i.Data).ToList();
			foreach (var debito in livres.Where(i => valor(i) > 0))
			{
				if (debito.NumeroDaCorrespondencia != 0) continue;
				var credito = livres.FirstOrDefault(i => i.NumeroDaCorrespondencia == 0 && valor(i) == -valor(debito));
				if (credito != null)
					marca(new[] { debito, credito });
			}
		}

		/// <summary>
		/// Looks for unmatched entries of the other side whose sum equals the chosen entry (the
		/// fewest entries first, in date order); the chosen entry and those entries correspond.
		/// </summary>
		public void VerificaSoma(List<RazaoDeClienteFornecedorDTO.Item> itens, RazaoDeClienteFornecedorDTO.Item escolhido)
		{
			var alvo = valor(escolhido);
			if (alvo == 0) return;
			var candidatos = itens.Where(i => i != escolhido && !i.IsSaldoInicial && i.NumeroDaCorrespondencia == 0 && Math.Sign(valor(i)) == -Math.Sign(alvo))
				.OrderBy(i => i.Data).Take(20).ToList();
			for (var tamanho = 1; tamanho <= candidatos.Count; tamanho++)
			{
				var combinacao = procura(candidatos, 0, tamanho, -alvo, new List<RazaoDeClienteFornecedorDTO.Item>());
				if (combinacao == null) continue;
				combinacao.Add(escolhido);
				marca(combinacao);
				return;
			}
		}

		private static List<RazaoDeClienteFornecedorDTO.Item> procura(List<RazaoDeClienteFornecedorDTO.Item> candidatos, int inicio, int restantes, decimal soma, List<RazaoDeClienteFornecedorDTO.Item> escolhidos)
		{
			if (restantes == 0)
				return escolhidos.Sum(valor) == soma ? new List<RazaoDeClienteFornecedorDTO.Item>(escolhidos) : null;
			for (var i = inicio; i <= candidatos.Count - restantes; i++)
			{
				escolhidos.Add(candidatos[i]);
				var achados = procura(candidatos, i + 1, restantes - 1, soma, escolhidos);
				escolhidos.RemoveAt(escolhidos.Count - 1);
				if (achados != null) return achados;
			}
			return null;
		}

		private void marca(IEnumerable<RazaoDeClienteFornecedorDTO.Item> itens)
		{
			NumeroDaCorrespondencia += 1;
			foreach (var item in itens)
				item.NumeroDaCorrespondencia = NumeroDaCorrespondencia;
		}
	}
}
