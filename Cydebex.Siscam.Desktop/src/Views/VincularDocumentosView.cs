/*
 * Builds the list of document types that can be linked, shows the numbering modes and inputs that
 * fit the chosen type, and turns the entered number and year into a query for a stored document.
 * Carregar fills DocumentoListaSource. Its position changes run DocumentoListaSourceChanged, which
 * sets _vinculo and _tipoDocumento. ObterDocumento reads both fields, so a type must be chosen
 * before it is called. ObterDocumento throws ValidacaoExcecao when input is missing and otherwise
 * returns one matching document or null.
 */
namespace Cydebex.Siscam.Desktop.Views
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using Dados;
    using Dados.Models;
    using Dados.Repositorios;
    using Desktop.Controls;
    using NHibernate.Criterion;

    public partial class VincularDocumentosView : BaseView
    {
        /// <summary>
        /// Holds the placeholder entry plus every entry from ListarVinculos, but only the entries
        /// with Pai set are bound to the combo.
        /// </summary>
        private List<Vinculo> _vinculos;
        private Vinculo _vinculo;
        private TipoDocumentoModel _tipoDocumento;

        public VincularDocumentosView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            InitializeComponent();
        }

        public override void Carregar()
        {
            base.Carregar();

            // The placeholder has Indice 0, which the change handler treats as no choice: it
            // clears _tipoDocumento and hides the inputs.
            _vinculos = new List<Vinculo>
            {
                new Vinculo
                {
                    Texto = "Escolha um documento",
                    TextoPai = "Escolha um documento",
                    Indice = 0,
                    Pai = true
                }
            };

            // The removals below run after this AddRange, so the session, meeting and public
            // hearing documents are filtered out of whatever it returns.
            _vinculos.AddRange(TipoDocumentoModel.ListarVinculos(Session, TipoAtribuicao.Vinculo, Usuario.Entidades(), true));

            // Remove-se o documento de sessão para evitar duplo vínculo
            if (Configuracao2.DocumentoSessao != null)
            {
                _vinculos.RemoveAll(f => f.Id == Configuracao2.DocumentoSessao.Id);
            }

            // Remove-se o documento da reunião ordinária do Legislativo para evitar duplo vínculo
            if (Configuracao2.DocumentoReuniao != null)
            {
                _vinculos.RemoveAll(f => f.Id == Configuracao2.DocumentoReuniao.Id);
            }

            // Remove-se o documento da reunião de audiência pública para evitar duplo vínculo
            if (Configuracao2.DocumentoAudienciaPublica != null)
            {
                _vinculos.RemoveAll(f => f.Id == Configuracao2.DocumentoAudienciaPublica.Id);
            }

            // Entries without Pai stay in _vinculos but are never offered in the combo.
            DocumentoListaSource.DataSource = _vinculos.Where(w => w.Pai).ToList();
        }

        public DocumentoModel ObterDocumento()
        {
            if (_tipoDocumento == null)
            {
                throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, DocumentosComboBox);
            }

            if (NumeroTextBox.IsNullOrEmptyOrWhiteSpace())
            {
                throw new ValidacaoExcecao(TipoValidacaoExcecao.Preencher, NumeroTextBox);
            }

            var numeroTemp = NumeroTextBox.Text;
            int numero;
            char? numRepeteTemp = null;
            // A plain number such as "123" gives numero 123 and no complement. "123A" matches the
            // box's pattern, so the last character is split off as the complement, giving numero
            // 123 and numRepeteTemp 'A'.
            if (Regex.IsMatch(NumeroTextBox.Text, @"^\d+$"))
            {
                numero = int.Parse(numeroTemp);
            }
            else
            {
                numero = int.Parse(numeroTemp.Substring(0, numeroTemp.Length - 1));
                numRepeteTemp = numeroTemp.Last();
            }

            if (!_tipoDocumento.Flags.OmitirAno && AnoTextBox.IsNullOrEmptyOrWhiteSpace())
            {
                throw new ValidacaoExcecao(TipoValidacaoExcecao.Preencher, AnoTextBox);
            }

            var query =
                Session.QueryOver<DocumentoModel>()
                       .Where(w => w.TipoDocumento == _tipoDocumento);

            // These default property names search by the document's own number. The switch swaps
            // them for the process, additional numbering or protocol fields.
            var tNumero = "Numero";
            var tComplemento = "Complemento";
            var tAno = "Ano";

            var tipo = NumeracaoListaSource.Current as TipoPesquisaNumeracaoDescricao;

            if (tipo != null)
            {
                switch (tipo.Tipo)
                {
                    case TipoPesquisaNumeracao.Processo:
                        tNumero = "Processo.Numero";
                        tComplemento = "Processo.Complemento";
                        tAno = "Processo.Ano";
                        break;

                    case TipoPesquisaNumeracao.Adicional:
                        tNumero = "NumeroAdicional";
                        tComplemento = "ComplementoAdicional";
                        tAno = "AnoAdicional";
                        break;

                    case TipoPesquisaNumeracao.Protocolo:
                        // Joining Protocolo under alias p lets the restrictions below name its
                        // fields as "p.Numero" and "p.Ano". Protocols have no complement, so any
                        // trailing letter is ignored.
                        ProtocoloModel p = null;
                        query.JoinAlias(ja => ja.Protocolo, () => p);
                        tNumero = "p.Numero";
                        tComplemento = null;
                        tAno = "p.Ano";
                        break;
                }
            }

            query.Where(Restrictions.Eq(tNumero, numero));
            // Without a typed letter the complement must be empty, so "123" finds the document
            // numbered 123 and not 123A.
            if (!String.IsNullOrEmpty(tComplemento))
            {
                query.Where(numRepeteTemp.HasValue ? Restrictions.Eq(tComplemento, numRepeteTemp) : Restrictions.IsNull(tComplemento));
            }

            // The year check mirrors the earlier validation: a type with OmitirAno set is searched
            // by number alone.
            if (!_tipoDocumento.Flags.OmitirAno)
            {
                query.Where(Restrictions.Eq(tAno, AnoTextBox.ToInt32()));
            }

            if (_tipoDocumento.Flags.TemSubTipo && _vinculo.SubTipo != null)
            {
                query.Where(w => w.SubTipo == _vinculo.SubTipo);
            }

            // Take(1) keeps SingleOrDefault from throwing when several documents match. Null means
            // nothing matched.
            return query.Take(1).SingleOrDefault();
        }

        private void DocumentoListaSourceChanged(object sender, EventArgs e)
        {
            // Mono raises PositionChanged while the designer initialises the still empty source,
            // and while a new list has no position yet.
            if (DocumentoListaSource.Position < 0 || DocumentoListaSource.Current == null) return;
            _vinculo = (Vinculo)DocumentoListaSource.Current;

            // Any Indice of zero or below, including the placeholder, counts as no choice, so
            // ObterDocumento then fails on the missing type.
            if (_vinculo.Indice <= 0)
            {
                _tipoDocumento = null;

                NumeroLabel.Visible = false;
                NumeroTextBox.Visible = false;
                AnoLabel.Visible = false;
                AnoTextBox.Visible = false;

                NumeracaoLabel.Visible =
                    NumeracaoComboBox.Visible = false;

                return;
            }

            // Only the first type in the entry's list is used for searching.
            _tipoDocumento = _vinculo.Lista.First();
            List<TipoPesquisaNumeracaoDescricao> listaNumeracao = new List<TipoPesquisaNumeracaoDescricao>();
            listaNumeracao.Add(new TipoPesquisaNumeracaoDescricao() {Tipo = TipoPesquisaNumeracao.Documento, Descricao = "Documento"});
            if (_tipoDocumento.Flags.TemProcesso)
                listaNumeracao.Add(new TipoPesquisaNumeracaoDescricao() { Tipo = TipoPesquisaNumeracao.Processo, Descricao = "Processo" });

            // The Protocolo mode is offered only when the type has a Protocolar assignment.
            if (Repositorio<AtribuicaoModel>().Tem(TipoAtribuicao.Protocolo, _tipoDocumento))
                listaNumeracao.Add(new TipoPesquisaNumeracaoDescricao() {Tipo = TipoPesquisaNumeracao.Protocolo, Descricao = "Protocolo"});
            NumeracaoListaSource.DataSource = listaNumeracao;
            // Documento is always added, so when a type is chosen this always makes the numbering
            // selector visible.
            NumeracaoLabel.Visible = NumeracaoComboBox.Visible =listaNumeracao.Any(a => a.Tipo == TipoPesquisaNumeracao.Documento);

            NumeroLabel.Visible = true;
            NumeroTextBox.Visible = true;

            // The year input is hidden exactly when ObterDocumento neither requires nor filters by
            // year.
            AnoLabel.Visible = !_tipoDocumento.Flags.OmitirAno;
            AnoTextBox.Visible = !_tipoDocumento.Flags.OmitirAno;
        }
    }
}
