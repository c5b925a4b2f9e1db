/*
 * Builds councillor records for printed reports, either from a loaded model or from a criteria
 * query that also brings back the party and the aides. The query returns one row per aide, so
 * Listar merges the rows of each councillor and joins the aide names into a single string. It then
 * loads the photo bytes of each councillor that has a stored file by copying that file to a
 * temporary path, reading it and deleting it.
 */
namespace Cydebex.Siscam.Relatorios.Transfers {
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using NHibernate;
    using NHibernate.Criterion;
    using NHibernate.SqlCommand;
    using NHibernate.Transform;
    using Cydebex.Siscam.Dados.Models;
    using Cydebex.Siscam.Dados.Servicos;

    public class PoliticoTransfer {
        public long Id { get; set; }
        public string Nome { get; set; }
        public string Apelido { get; set; }
        public char Sexo { get; set; }
        public string PartidoSigla { get; set; }
        public string PartidoDescricao { get; set; }
        public string Observacoes { get; set; }
        public string Assessores { get; set; }
        public string Historico { get; set; }
        public string Adicional1 { get; set; }
        public string Adicional2 { get; set; }
        public ArquivoModel Arquivo { get; set; }
        public byte[] Foto { get; set; }
        public string Telefone { get; set; }
        public string Email { get; set; }

        /// <summary>
        /// If the temporary file does not exist, Foto is left unchanged; when it does exist, it is
        /// deleted right after it is read, so it is consumed only once.
        /// </summary>
        public void CarregarFoto(ArquivoModelService arquivoModelService) {
            var path = arquivoModelService.AbrirTemporario(Arquivo);
            if(File.Exists(path)) {
                Foto = File.ReadAllBytes(path);
                File.Delete(path);
            }
        }

        public PoliticoTransfer() {}

        /// <summary>
        /// Copies only the scalar fields and the aide description, so Arquivo and Foto stay null.
        /// </summary>
        public PoliticoTransfer(PoliticoModel pm) {
            Id = pm.Id;
            Nome = pm.Nome;
            Apelido = pm.Apelido;
            Sexo = pm.Sexo;
            PartidoSigla = pm.PartidoSigla;
            PartidoDescricao = pm.PartidoDescricao;
            Observacoes = pm.Observacoes;
            Assessores = pm.AssessoresDescricao();
            Historico = pm.Historico;
            Adicional1 = pm.Adicional1;
            Adicional2 = pm.Adicional2;
        }

        public static IEnumerable<PoliticoTransfer> Listar(ICriteria criteriosBase, ArquivoModelService arquivoModelService) {
            var criterios = (ICriteria)criteriosBase.Clone();
            criterios.CreateAlias("Partido", "p", JoinType.LeftOuterJoin);
            // This join multiplies the rows, giving one row per aide, and a councillor with no
            // aide still returns one row whose Assessores is null.
            criterios.CreateAlias("Assessores", "as", JoinType.LeftOuterJoin);

            var projecoes = Projections.ProjectionList();
            projecoes.Add(Projections.Property("Id"), "Id");
            projecoes.Add(Projections.Property("Nome"), "Nome");
            projecoes.Add(Projections.Property("Apelido"), "Apelido");
            projecoes.Add(Projections.Property("Sexo"), "Sexo");
            projecoes.Add(Projections.Property("Adicional1"), "Adicional1");
            projecoes.Add(Projections.Property("Adicional2"), "Adicional2");
            projecoes.Add(Projections.Property("p.Sigla"), "PartidoSigla");
            projecoes.Add(Projections.Property("p.Descricao"), "PartidoDescricao");
            projecoes.Add(Projections.Property("Observacoes"), "Observacoes");
            projecoes.Add(Projections.Property("as.Nome"), "Assessores");
            projecoes.Add(Projections.Property("Historico"), "Historico");
            // The entity's Foto association is projected into Arquivo; the bytes go into Foto
            // later, in CarregarFoto.
            projecoes.Add(Projections.Property("Foto"), "Arquivo");

            criterios.SetProjection(projecoes);
            criterios.SetResultTransformer(Transformers.AliasToBean<PoliticoTransfer>());
            
            // The first row of each Id supplies the scalar fields. Aide names are made distinct
            // before they are joined, so rows with A, B, A give "A, B". A single null name joins
            // to an empty string.
            var result = criterios.List<PoliticoTransfer>().GroupBy(gb => gb.Id).Select(s => {
                var transfer = s.First();
                transfer.Assessores = string.Join(", ", s.GroupBy(gb => gb.Assessores).Select(sm => sm.First().Assessores));
                return transfer;
            }).ToList();

            // ToList has already materialised the list, so the photos are loaded into the same
            // objects that are returned.
            foreach(var politico in result.Where(w => w.Arquivo != null)) {
                politico.CarregarFoto(arquivoModelService);
            }

            return result;
        }
    }
}
