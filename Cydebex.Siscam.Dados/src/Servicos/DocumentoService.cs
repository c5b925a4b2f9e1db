/*
 * Saves DocumentoModel records through a repository, refusing a numbered document that already
 * exists, and decides who may see a document. Access is open when ControlarAcesso is null or
 * false. Otherwise the user, or any group the user belongs to, needs a PermissaoDocumentoModel row
 * for that document. The same rule is applied either as an in-memory check or as restrictions
 * added to an NHibernate criteria query.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using NHibernate.Criterion;
using NHibernate.Linq;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using ICriteria = NHibernate.ICriteria;

namespace Cydebex.Siscam.Dados.Servicos
{
    public class DocumentoService
    {
        public IRepositorio<DocumentoModel> Repositorio { get; }

        public DocumentoService(IRepositorio<DocumentoModel> documentoRepositorio)
        {
            Repositorio = documentoRepositorio;
        }


        /// <summary>
        /// Virtual, so a subclass can change how duplicates are detected and how documents are
        /// stored while Salvar keeps its order of steps.
        /// </summary>
        protected virtual bool Existe(DocumentoModel documento)
        {
            return Repositorio.Existe(documento);
        }

        protected virtual void SalvarInterno(DocumentoModel documento)
        {
            Repositorio.Salvar(documento);
        }

        /// <summary>
        /// The before-save event runs first, so it can set Numero before the duplicate check. Only
        /// a Numero above 0 is checked; on a duplicate, DocumentoExistenteException is thrown and
        /// neither the save nor the after-save event happens.
        /// </summary>
        public void Salvar(DocumentoModel documento)
        {
            documento.ExecutarAntesSalvarEvento();
            if (documento.Numero > 0)
            {
                if (Existe(documento))
                {
                    throw new DocumentoExistenteException(documento);
                }
            }

            SalvarInterno(documento);

            documento.ExecutarDepoisSalvarEvento();
        }

        /// <summary>
        /// Among documents of the same type, number and year, returns the one with the lowest Id,
        /// or null when none matches.
        /// </summary>
        public DocumentoModel SelecionaDocumentoPrincipal(DocumentoModel documento)
        {
            return Repositorio.Consultar().Where(w => w.TipoDocumento.Id == documento.TipoDocumento.Id)
                .Where(w => w.Numero == documento.Numero)
                .Where(w => w.Ano == documento.Ano)
                .OrderBy(w => w.Id)
                .FirstOrDefault();
        }

        public bool TemPermissaoAcesso(IRepositorio<PermissaoDocumentoModel> permissaoDocumentoRepositorio, DocumentoModel documento, UsuarioModel usuarioLogado)
        {
            if (!documento.ControlarAcesso.HasValue)
            {
                return true;
            }


            if (documento.ControlarAcesso == false)
            {
                return true;
            }

            // The user joins the list alongside the groups, so a permission granted directly to
            // the user also counts.
            var entidades = usuarioLogado.Grupos.Select(s => s.Grupo).ToList<EntidadeModel>();
            entidades.Add(usuarioLogado);

            return
                permissaoDocumentoRepositorio.Consultar(w => w.Documento.Id == documento.Id).Select(s => s.Entidade)
                    .Any(entidade => entidades.Contains(entidade));
        }

        /// <summary>
        /// Adds an OR to criteria rooted at DocumentoModel: the document's Id is among those
        /// permitted to the user or the user's groups, or access is not controlled. The id list
        /// always holds at least the user's own Id, so the IN clause is never empty.
        /// </summary>
        public void PreencherPermissaoDocumento(ICriteria criterios, UsuarioModel usuarioLogado)
        {
            var entidades = usuarioLogado.Grupos.Select(s => s.Grupo).ToList<EntidadeModel>();
            entidades.Add(usuarioLogado);

            var ids = entidades.Select(e => e.Id).ToList();


            var disjunction = Restrictions.Disjunction();

            var subquery = DetachedCriteria.For<PermissaoDocumentoModel>()
                .Add(Restrictions.In("Entidade", ids))
                .SetProjection(Projections.Distinct(Projections.Property("Documento")));

            disjunction.Add(Subqueries.PropertyIn("Id", subquery));
            disjunction.Add(Restrictions.Eq("ControlarAcesso", false));
            disjunction.Add(Restrictions.IsNull("ControlarAcesso"));

            criterios.Add(disjunction);
        }

        /// <summary>
        /// Applies the same rule to a query where the document is joined under the alias d, so the
        /// criteria must define that alias.
        /// </summary>
        public void PreencherPermissaoDocumentoTramitacao(ICriteria criterios, UsuarioModel usuarioLogado)
        {
            var entidades = usuarioLogado.Grupos.Select(s => s.Grupo).ToList<EntidadeModel>();
            entidades.Add(usuarioLogado);

            var ids = entidades.Select(e => e.Id).ToList();


            var disjunction = Restrictions.Disjunction();

            var subquery = DetachedCriteria.For<PermissaoDocumentoModel>()
                .Add(Restrictions.In("Entidade", ids))
                .SetProjection(Projections.Distinct(Projections.Property("Documento")));

            disjunction.Add(Subqueries.PropertyIn("d.Id", subquery));
            disjunction.Add(Restrictions.Eq("d.ControlarAcesso", false));
            disjunction.Add(Restrictions.IsNull("d.ControlarAcesso"));

            criterios.Add(disjunction);
        }
    }

    /// <summary>
    /// Its message is the document's DescricaoTotal followed by a notice that it is already
    /// registered.
    /// </summary>
    public class DocumentoExistenteException : Exception
    {
        public DocumentoExistenteException(DocumentoModel documento)
            : base(documento.DescricaoTotal + " já cadastrado!")
        {
        }
    }

    public class ProcessoExistenteException : Exception
    {
        public ProcessoExistenteException(DocumentoModel documento)
            : base("Processo " + documento.ProcessoDescricao + " já cadastrado!")
        {
        }
    }
}
