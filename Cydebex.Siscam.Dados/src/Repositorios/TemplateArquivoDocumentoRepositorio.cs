/*
 * Deletes a file attached to a document template. After the template file record is deleted, it
 * queries the model repository. When no model refers to the same Arquivo, it deletes that Arquivo
 * through the file repository too.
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

        public override void Excluir(TemplateArquivoDocumentoModel entidade)
        {
            base.Excluir(entidade);
             if (!_modeloRepositorio.Consultar().Any(w => w.Arquivo == entidade.Arquivo))
                 _arquivoRepositorio.Excluir(entidade.Arquivo);
        }
    }
}
