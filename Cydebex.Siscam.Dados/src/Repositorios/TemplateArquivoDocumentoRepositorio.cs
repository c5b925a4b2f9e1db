/*
 * Saves a file attached to a document template. Before the save, it queries the model repository.
 * When no model refers to the same Arquivo, it deletes that Arquivo through the file repository.
 * The template file record is then saved in either case.
 */
using System.Linq;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Repositorios
{
    public class TemplateArquivoDocumentoRepositorio : NHibernateRepositorio<TemplateArquivoDocumentoModel>
    {
        private readonly IRepositorio<ModeloModel> _modeloRepositorio;
        private readonly IRepositorio<ArquivoModel> _arquivoRepositorio;
        public TemplateArquivoDocumentoRepositorio(NHibernate.ISession session, IRepositorio<ModeloModel> modeloRepositorio,  IRepositorio<ArquivoModel> arquivoRepositorio) : base(session)
        {
            _modeloRepositorio = modeloRepositorio;
            _arquivoRepositorio = arquivoRepositorio;
        }

        public override void Salvar(TemplateArquivoDocumentoModel entidade)
        {
             if (!_modeloRepositorio.Consultar().Any(w => w.Arquivo == entidade.Arquivo))
                 _arquivoRepositorio.Excluir(entidade.Arquivo);
            base.Salvar(entidade);
        }
    }
}
