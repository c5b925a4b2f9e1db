/*
 * Provides find-or-create lookups for the import, all working through one NHibernate session. Each
 * Obter method searches for an existing entity by its identifying fields and, when nothing
 * matches, builds a new one and passes it to Save. Document types are the exception: they are
 * loaded once in the constructor and only matched, never created, so an unknown type yields null.
 * GravarDocumentoSessao copies a document's type, subtype and files into a new session-document
 * record and attaches it to a plenary session. Nothing here commits, so the caller owns the
 * session and its transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Linq;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Servicos
{
    internal class ImportadorDocumentosServiceUtil
    {
        private readonly ISession _session;

        /// <summary>
        /// This is a snapshot taken at construction, so document types stored later are not seen by
        /// this instance.
        /// </summary>
        private readonly IList<TipoDocumentoModel> _tiposDocumento;

        internal ImportadorDocumentosServiceUtil(ISession session)
        {
            _session = session;
            _tiposDocumento = _session.Query<TipoDocumentoModel>().ToList();
        }

        /// <summary>
        /// The lookup runs in order: an exact Nome within the given author type, then an exact
        /// Apelido. A new author is created only when both miss, and its concrete class depends on
        /// the type.
        /// </summary>
        internal AutorModel ObterAutor(TipoAutor tipoAutor, string nome)
        {
            var autor = _session.Query<AutorModel>().Where(w => w.TipoAutor == tipoAutor).FirstOrDefault(f => f.Nome == nome);
            if (autor != null)
                return autor;

            autor = _session.Query<AutorModel>().Where(w => w.TipoAutor == tipoAutor).FirstOrDefault(f => f.Apelido == nome);
            if (autor != null)
                return autor;

            switch (tipoAutor)
            {
                case TipoAutor.OrgaoInterno:
                    autor = new AutorModel(TipoAutor.OrgaoInterno, nome);
                    break;
                case TipoAutor.Funcionario:
                    // A new employee is linked to an entity author named "Não informado", which is
                    // found or created by this same method. The Entidade call goes to the default
                    // branch.
                    autor = new FuncionarioModel(nome, ObterAutor(TipoAutor.OrgaoInterno, "Não informado"));
                    break;
                case TipoAutor.Correspondente:
                case TipoAutor.Fornecedor:
                    autor = new CorrespondenteModel { TipoAutor = tipoAutor, Nome = nome, Apelido = nome };
                    break;
                case TipoAutor.Vereador:
                case TipoAutor.Prefeito:
                    // New politicians get the party "S/P", which ObterPartido finds or creates.
                    autor = new PoliticoModel(tipoAutor, nome) { Partido = ObterPartido("S/P") };
                    break;
                default:
                    // Every type not listed above, Entidade included, becomes a plain author of
                    // type Entidade.
                    autor = new AutorModel(TipoAutor.OrgaoInterno, nome);
                    break;
            }
            _session.Save(autor);
            return autor;
        }

        /// <summary>
        /// When emVereador is true, Vereador authors are preferred, first by Nome and then by
        /// Apelido. After that any author is tried by Nome, then by Apelido, and if all fail a new
        /// Entidade author is saved. For example, if "Silva" is both a vereador's nickname and
        /// another entity's full name, the vereador is returned.
        /// </summary>
        internal AutorModel ObterAutor(string nome, bool emVereador = true)
        {
            AutorModel autor;
            if (emVereador)
            {
                autor = _session.Query<AutorModel>().Where(w => w.TipoAutor == TipoAutor.Vereador).FirstOrDefault(f => f.Nome == nome);
                if (autor != null)
                    return autor;

                autor = _session.Query<AutorModel>().Where(w => w.TipoAutor == TipoAutor.Vereador).FirstOrDefault(f => f.Apelido == nome);
                if (autor != null)
                    return autor;
            }

            autor = _session.Query<AutorModel>().FirstOrDefault(f => f.Nome == nome);
            if (autor != null)
                return autor;

            autor = _session.Query<AutorModel>().FirstOrDefault(f => f.Apelido == nome);
            if (autor != null)
                return autor;

            autor = new AutorModel(TipoAutor.OrgaoInterno, nome);
            _session.Save(autor);
            return autor;
        }

        internal TipoDocumentoModel ObterTipoDocumento(string descricao)
        {
            // Matching ignores case under the current culture and tries Descricao, then
            // Descricoes, then Sigla. When none match, the method returns null.
            var tipoDocumento = _tiposDocumento.FirstOrDefault(f => f.Descricao.Equals(descricao, StringComparison.CurrentCultureIgnoreCase));
            if (tipoDocumento != null)
                return tipoDocumento;

            tipoDocumento = _tiposDocumento.FirstOrDefault(f => f.Descricoes.Equals(descricao, StringComparison.CurrentCultureIgnoreCase));
            if (tipoDocumento != null)
                return tipoDocumento;

            return _tiposDocumento.FirstOrDefault(f => f.Sigla.Equals(descricao, StringComparison.CurrentCultureIgnoreCase));
        }

        internal SubTipoDocumentoModel ObterSubTipo(TipoDocumentoModel tipoDocumento, string descricao)
        {
            // Subtypes are scoped to their document type, so the same description under another
            // type creates a separate subtype.
            var subTipo = _session.Query<SubTipoDocumentoModel>().Where(w => w.TipoDocumento == tipoDocumento).FirstOrDefault(f => f.Descricao == descricao);
            if (subTipo != null)
                return subTipo;

            subTipo = new SubTipoDocumentoModel(tipoDocumento, descricao);
            _session.Save(subTipo);
            return subTipo;
        }

        internal PartidoModel ObterPartido(string descricao)
        {
            // Only parties whose Tipo is Coligacao are searched, so a party of any other Tipo with
            // the same description is never matched here.
            var partido = _session.Query<PartidoModel>().Where(w => w.Tipo == Dados.Tipo.Partido).FirstOrDefault(f => f.Descricao == descricao);
            if (partido != null)
                return partido;

            partido = new PartidoModel(descricao);
            _session.Save(partido);
            return partido;
        }

        /// <summary>
        /// Finds or creates the TipoModel, then makes sure a TipoPorDocumentoModel linking it to
        /// the document type exists. The TipoModel is returned whether or not the link was new.
        /// </summary>
        internal TipoModel ObterTipoPorDocumento(Dados.Tipo tipo, TipoDocumentoModel tipoDocumento, string descricao)
        {
            var tipoModel = ObterTipo(tipo, descricao);
            var tipoDocumentoModel = _session.Query<TipoPorDocumentoModel>().Where(w => w.Tipo == tipoModel).FirstOrDefault(w => w.TipoDocumento == tipoDocumento);
            if (tipoDocumentoModel != null)
                return tipoModel;

            tipoDocumentoModel = new TipoPorDocumentoModel(tipoModel, tipoDocumento);
            _session.Save(tipoDocumentoModel);
            return tipoModel;
        }

        internal TipoModel ObterTipo(Dados.Tipo tipo, string descricao)
        {
            var tipoModel = _session.Query<TipoModel>().Where(w => w.Tipo == tipo).FirstOrDefault(f => f.Descricao == descricao);
            if (tipoModel != null)
                return tipoModel;

            tipoModel = new TipoModel(tipo, descricao);
            _session.Save(tipoModel);
            return tipoModel;
        }

        /// <summary>
        /// A box is identified by number, year and type together. caixaData is used only when a new
        /// box is created, and new boxes are placed at the Localizacao type "Arquivo".
        /// </summary>
        public CaixaModel ObterCaixa(int numero, int ano, TipoModel tipo, DateTime caixaData)
        {
            var caixa = _session.Query<CaixaModel>().Where(w => w.Numero == numero).Where(w => w.Ano == ano).Where(w => w.Tipo == tipo).FirstOrDefault();
            if (caixa != null)
                return caixa;

            caixa = new CaixaModel(numero, ano)
            {
                Tipo = tipo,
                Data = caixaData,
                Localizacao = ObterTipo(Dados.Tipo.LocalizacaoCaixa, "Arquivo"),
            };
            _session.Save(caixa);
            return caixa;
        }

        internal SessaoModel ObterSessao(TipoModel tipo, int numero, DateTime data)
        {
            var ano = data.Year;
            // A session is matched by type, number and the year of the date, so a stored session
            // with the same number and year is reused even if its date differs. SingleOrDefault
            // throws when more than one stored session matches.
            var sessao = _session.Query<SessaoModel>().Where(w => w.Tipo == tipo).SingleOrDefault(w => w.Numero == numero && w.Ano == ano);
            if (sessao != null)
                return sessao;

            sessao = new SessaoModel(tipo, numero, data);
            _session.Save(sessao);
            return sessao;
        }

        public SessaoDocumentoModel GravarDocumentoSessao(DocumentoModel documento, SessaoModel sessao)
        {
            var sessaoDocumento = new SessaoDocumentoModel(documento.TipoDocumento, sessao)
            {
                SubTipo = documento.SubTipo
            };

            sessaoDocumento.Renomear("");
            _session.Save(sessaoDocumento);
            if (sessao.Documentos == null)
                sessao.Documentos = new List<SessaoDocumentoModel>();

            foreach (var arquivoDocumentoModel in documento.Arquivos)
            {
                // Each file is pointed at the new session-document's Id, which relies on the Save
                // above having run first.
                arquivoDocumentoModel.Documento.Id = sessaoDocumento.Id;
                sessaoDocumento.Arquivos.Add(arquivoDocumentoModel);
            }

            // Each file is saved on its own after being attached; only then is the session updated
            // with the new document.
            foreach (var arquivo in sessaoDocumento.Arquivos)
            {
                _session.Save(arquivo);
            }

            sessao.Documentos.Add(sessaoDocumento);
            _session.Update(sessao);
            return sessaoDocumento;
        }

        /// <summary>
        /// The filters for complemento and subTipo apply only when they are not null; null means
        /// any value. Take(1) limits the result to one row, so duplicates give the first match
        /// instead of an exception, and no match gives null.
        /// </summary>
        public DocumentoModel ObterDocumento(TipoDocumentoModel tipoDocumento, int numero, int ano, char? complemento, SubTipoDocumentoModel subTipo)
        {
            var documentos = _session.QueryOver<DocumentoModel>()
                                     .Where(w => w.TipoDocumento == tipoDocumento)
                                     .Where(w => w.Numero == numero && w.Ano == ano);

            if (complemento != null)
                documentos = documentos.Where(w => w.Complemento == complemento);

            if (subTipo != null)
                documentos = documentos.Where(w => w.SubTipo == subTipo);

            return documentos.Take(1).SingleOrDefault();
        }

        /// <summary>
        /// Uses the same filtering and first-match rule as ObterDocumento, but queries travel
        /// requests.
        /// </summary>
        public SolicitacaoViagemModel ObterSolicitacaoViagem(TipoDocumentoModel tipoDocumento, int numero, int ano, char? complemento, SubTipoDocumentoModel subTipo)
        {
            var documentos = _session.QueryOver<SolicitacaoViagemModel>()
                                     .Where(w => w.TipoDocumento == tipoDocumento)
                                     .Where(w => w.Numero == numero && w.Ano == ano);

            if (complemento != null)
                documentos = documentos.Where(w => w.Complemento == complemento);

            if (subTipo != null)
                documentos = documentos.Where(w => w.SubTipo == subTipo);

            return documentos.Take(1).SingleOrDefault();
        }
    }
}
