/*
 * Shows payable origins as grid rows, each with the client name looked up in the cache, followed
 * by one footer row holding the total value. The row list is built on first read from the origins
 * passed to the constructor and then reused, including by Ordena. All four column-visibility flags
 * read the same system parameter, so those columns are shown or hidden together. The footer is a
 * Detalhe subclass whose overrides blank every text column.
 */
using DataTransfer.DTO;
using Facilities.Caches;
using Cache = Facilities.Caches.Cache;
using GRBase.viewModel;
using Infra.Type;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PelvoVo.ViewModels
{
	public class OrigensDeContasAPagarViewModel : VmBase
	{
		readonly IEnumerable<OrigemDeContaAPagarDTO> origens;

		ExtendedBindingList<Detalhe> detalhes;

		public ExtendedBindingList<Detalhe> Detalhes
		{
			get
			{
				// Built once; later reads and sorts reuse the same list.
				if (detalhes != null) return detalhes;

				detalhes = new ExtendedBindingList<Detalhe>();

				foreach (var origem in origens)
				{
					// The client may be absent from the cache; NomeDoCliente then yields null
					// through the null-conditional.
					var cliente = Cache.ClienteFornecedorCache.Consulta(origem.IdCliente);
					detalhes.AddItem(new Detalhe(origem, cliente));
				}

				// rodapé

				detalhes.AddItem(new Rodape(origens));

				return detalhes;
			}
		}

		public bool NumeroDaOSVisivel => Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("DORNEVO_CUSTOMIZACAO_COMPRAS");
		public bool PlacaOuIdentificacaoVisivel => Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("DORNEVO_CUSTOMIZACAO_COMPRAS");
		public bool NomeDoClienteVisivel => Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("DORNEVO_CUSTOMIZACAO_COMPRAS");
		public bool NomeDoDepartamentoUnidadeECentroDeCustosVisivel => Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("DORNEVO_CUSTOMIZACAO_COMPRAS");

		public OrigensDeContasAPagarViewModel(IEnumerable<OrigemDeContaAPagarDTO> origens)
		{
			this.origens = origens;
		}

		public void Ordena(string nomeDaPropriedade)
		{
			Detalhes.Sort(nomeDaPropriedade);
		}

		/// <summary>
		/// The new modifier hides any inherited member of VmBase with the same name.
		/// </summary>
		public new class Detalhe : VmBase
		{
			readonly OrigemDeContaAPagarDTO origem;
			readonly ClienteFornecedorDTO cliente;

			public virtual string NumeroDocumento => origem.NumeroDocumento;
			public virtual DateTime? DataEntrada => origem.DataEntrada;
			public virtual string Descricao => origem.Descricao;
			public virtual int? NumeroDaOS => origem.NumeroDaOS;
			public virtual string PlacaOuIdentificacao => origem.PlacaOuIdentificacao;
			public virtual string NomeDoCliente => cliente?.Nome;
			public virtual string NomeDoDepartamentoUnidadeECentroDeCustos => origem.NomeDoDepartamentoUnidadeECentroDeCustos;
			public virtual decimal ValorDaOrigem => origem.ValorDaOrigem;

			/// <summary>
			/// With this constructor origem stays null, so a subclass using it must override every
			/// property, as Rodape does.
			/// </summary>
			public Detalhe()
			{ }

			public Detalhe(OrigemDeContaAPagarDTO origem, ClienteFornecedorDTO cliente)
			{
				this.origem = origem;
				this.cliente = cliente;
			}
		}

		public class Rodape :
			Detalhe
		{
			readonly IEnumerable<OrigemDeContaAPagarDTO> origens;

			/// <summary>
			/// Blank text columns leave only the total visible in the footer row.
			/// </summary>
			public override string NumeroDocumento => null;
			public override DateTime? DataEntrada => null;
			public override string Descricao => null;
			public override int? NumeroDaOS => null;
			public override string PlacaOuIdentificacao => null;
			public override string NomeDoCliente => null;
			public override string NomeDoDepartamentoUnidadeECentroDeCustos => null;
			/// <summary>
			/// Recomputed on each read; for origins of 100.00 and 50.50 it gives 150.50, and for no
			/// origins it gives 0.
			/// </summary>
			public override decimal ValorDaOrigem => origens.Select(d => d.ValorDaOrigem).Sum();

			public Rodape(IEnumerable<OrigemDeContaAPagarDTO> origens)
			{
				this.origens = origens;
			}
		}
	}
}
