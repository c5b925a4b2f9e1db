/*
 * Saves a document template, handling each child collection only when the template's document type
 * enables it through its flags. For authors, classifications and files, items marked Excluir are
 * deleted through the matching repository, and the collection is replaced by the unmarked items.
 * For the files of a template that already has an Id, items marked Incluir are also saved one by
 * one. The base repository then saves the template.
 */
using System.Linq;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Repositorios
{
    public class TemplateDocumentoRepositorio : NHibernateRepositorio<TemplateDocumentoModel>
    {
        private readonly IRepositorio<TemplateDocumentoClassificacaoModel> _templateClassificacaoRepositorio;
        /// <summary>
        /// Used for the template's author records (TemplateDocumentoAutorModel).
        /// </summary>
        private readonly IRepositorio<TemplateDocumentoAutorModel> _templateDocumentoRepositorio;
        private readonly IRepositorio<TemplateArquivoDocumentoModel> _templateArquivoRepositorio;
        public TemplateDocumentoRepositorio(NHibernate.ISession session, IRepositorio<TemplateDocumentoClassificacaoModel> templateClassificacaoRepositorio, IRepositorio<TemplateDocumentoAutorModel> templateDocumentoRepositorio, IRepositorio<TemplateArquivoDocumentoModel> templateArquivoRepositorio) : base(session)
        {
            _templateClassificacaoRepositorio = templateClassificacaoRepositorio;
            _templateDocumentoRepositorio = templateDocumentoRepositorio;
            _templateArquivoRepositorio = templateArquivoRepositorio;
        }

        public override void Salvar(TemplateDocumentoModel entidade)
        {
            // When a flag is off, that collection is left untouched, including any items in it
            // marked Excluir.
            if (entidade.TipoDocumento.Flags.TemAutorias)
            {
                foreach (var autoria in entidade.Autores.Where(w => w.Acao == TipoAcao.Excluir))
                {
                    _templateDocumentoRepositorio.Excluir(autoria);
                }
                entidade.Autores = entidade.Autores.Where(w => w.Acao != TipoAcao.Excluir).ToList();
            }
            if (entidade.TipoDocumento.Flags.TemClassificacoes)
            {
                foreach (var classificacao in entidade.Classificacoes.Where(w => w.Acao == TipoAcao.Excluir))
                {
                    _templateClassificacaoRepositorio.Excluir(classificacao);
                }
                entidade.Classificacoes = entidade.Classificacoes.Where(w => w.Acao != TipoAcao.Excluir).ToList();
            }
            if (entidade.TipoDocumento.Flags.TemArquivos)
            {
                foreach (var arquivo in entidade.Arquivos.Where(w => w.Acao == TipoAcao.Excluir))
                {
                    _templateArquivoRepositorio.Excluir(arquivo);
                }
                entidade.Arquivos = entidade.Arquivos.Where(w => w.Acao != TipoAcao.Excluir).ToList();
                // An Id greater than zero means the template is already stored. For a new
                // template, files marked Incluir are left for base.Salvar.
                if (entidade.Id > 0)
                {
                    foreach (var arquivo in entidade.Arquivos.Where(w => w.Acao == TipoAcao.Incluir))
                    {
                        _templateArquivoRepositorio.Salvar(arquivo);
                    }    
                }
                
            }
            base.Salvar(entidade);
        }
    }
}
