/*
 * Checks that saving through a scope's repository and committing its unit of work makes the entity
 * readable from a new scope, and that such a save of a TipoModel leaves an audit row. Each test
 * writes in one scope and reads in a second, so the read cannot come from the first scope's
 * session.
 */
using System.Linq;
using Autofac;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Xunit;

namespace Cydebex.Siscam.Tests.Dados
{
    [Collection(BancoDadosFixture.Colecao)]
    public class RepositorioTests
    {
        private readonly BancoDadosFixture _banco;

        public RepositorioTests(BancoDadosFixture banco)
        {
            _banco = banco;
        }

        [Fact]
        public void Salvar_NaUnidadeDeTrabalho_ListaEmOutraSessao()
        {
            var feriado = new TipoModel { Tipo = Tipo.Feriado, Descricao = "Feriado Municipal", Descricoes = "Feriados Municipais" };
            using (var escopo = _banco.NovoEscopo())
            using (var uow = escopo.Resolve<UnidadeTrabalho>())
            {
                // Saved inside the scope that owns the unit of work, which uow.Salvar commits
                // before both are disposed.
                escopo.Resolve<IRepositorio<TipoModel>>().Salvar(feriado);
                uow.Salvar();
            }

            using (var escopo = _banco.NovoEscopo())
            {
                var feriados = escopo.Resolve<IRepositorio<TipoModel>>().Consultar().Where(w => w.Tipo == Tipo.Feriado).ToList();
                // Matched by the Id the save gave the object and by its description, since other
                // holiday rows may exist in the shared database.
                Assert.Contains(feriados, w => w.Id == feriado.Id && w.Descricao == "Feriado Municipal");
            }
        }

        [Fact]
        public void Salvar_EntidadeAuditada_GravaAuditoria()
        {
            var partido = new TipoModel { Tipo = Tipo.Partido, Descricao = "Partido Auditado", Descricoes = "Partidos Auditados" };
            using (var escopo = _banco.NovoEscopo())
            using (var uow = escopo.Resolve<UnidadeTrabalho>())
            {
                escopo.Resolve<IRepositorio<TipoModel>>().Salvar(partido);
                uow.Salvar();
            }

            using (var escopo = _banco.NovoEscopo())
            {
                var auditoria = escopo.Resolve<IRepositorio<AuditoriaModel>>().Consultar()
                    .Where(w => w.Descricao == partido.ToString()).ToList();
                Assert.Contains(auditoria, w => w.Acao == TipoAcao.Incluir && w.Usuario.Login == BancoDadosFixture.Administrador[0]);
            }
        }
    }
}
