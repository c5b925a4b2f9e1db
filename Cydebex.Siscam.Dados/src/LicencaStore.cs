/*
 * Stores and reads license data as configuration rows keyed by name and scoped by system type.
 * Registrar writes the date and the serial under DataLicenca and Licenca in one unit of work.
 * Carregar reads them back, filling in defaults, adds the ClienteNome row and builds a
 * LicencaModel. ObterConfiguracao is the lookup both share: it finds the row or makes a new,
 * unsaved one.
 */
using System;
using System.Linq;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Models;
using Cydebex;

namespace Cydebex.Siscam.Dados
{
    public class LicencaStore : ILicencaStore
    {
        readonly IServiceLocator _serviceLocator;

        public LicencaStore(IServiceLocator serviceLocator)
        {
            _serviceLocator = serviceLocator;
        }

        public void Registrar(TipoSistema sistema, LicencaModel licenca)
        {
            // Changes are committed only by uow.Salvar at the end; if an earlier step throws, the
            // scope is disposed without that call.
            using (IUnidadeTrabalho uow = _serviceLocator.Get<IUnidadeTrabalho>())
            {
                var repositorio = _serviceLocator.Get<IRepositorio<ConfiguracaoModel>>();

                ConfiguracaoModel data = ObterConfiguracao("DataLicenca", sistema, repositorio);
                data.Valor = licenca.Data.ToString("dd/MM/yyyy");
                repositorio.Salvar(data);

                ConfiguracaoModel serial = ObterConfiguracao("Licenca", sistema, repositorio);
                serial.Valor = licenca.Serial;
                repositorio.Salvar(serial);

                uow.Salvar();
            }
        }

        /// <summary>
        /// SingleOrDefault throws when two rows share the key and type; a missing row yields a new
        /// model carrying padrao, and Carregar never saves it.
        /// </summary>
        static ConfiguracaoModel ObterConfiguracao(string chave, TipoSistema sistema, IRepositorio<ConfiguracaoModel> repositorio, string padrao = null)
        {
            var configuracao = repositorio.Consultar().Where(w => w.Chave == chave).Where(w => w.Tipo == sistema).SingleOrDefault();
            if (configuracao == null)
            {
                configuracao = new ConfiguracaoModel();
                configuracao.Chave = chave;
                configuracao.Valor = padrao;
                configuracao.Tipo = sistema;
            }
            return configuracao;
        }

        public LicencaModel Carregar(TipoSistema sistema)
        {
            var repositorio = _serviceLocator.Get<IRepositorio<ConfiguracaoModel>>();
            // ClienteNome is looked up by key alone, with no system filter, and Single throws
            // unless exactly one such row exists.
            var nome = repositorio.Consultar().Single(w => w.Chave == "ClienteNome");
            var data = ObterConfiguracao("DataLicenca", sistema, repositorio, DateTime.Now.ToString("dd/MM/yyyy"));
            var serial = ObterConfiguracao("Licenca", sistema, repositorio, "CYDEBEX".ToMd5());

            return new LicencaModel(nome.Valor, DateTime.Parse(data.Valor))
            {
                Serial = serial.Valor
            };
        }
    }
}
