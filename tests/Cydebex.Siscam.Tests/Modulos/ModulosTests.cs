/*
 * Module keys (TipoModulo) as the program joins them to its screens: one screen registered under each
 * key, and every screen of the program registered.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Autofac;
using Autofac.Core;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Views;
using Cydebex.Siscam.Tests.Desktop;
using NHibernate.Linq;
using Xunit;

namespace Cydebex.Siscam.Tests.Modulos
{
    [Collection(ProgramaFixture.Colecao)]
    public class ModulosTests
    {
        private readonly ProgramaFixture _programa;

        public ModulosTests(ProgramaFixture programa)
        {
            _programa = programa;
        }

        [Fact]
        public void Registros_UmaTelaPorChaveETodaTelaRegistrada()
        {
            var registros = _programa.Container.ComponentRegistry.Registrations
                .SelectMany(r => r.Services.OfType<KeyedService>()
                    .Where(s => s.ServiceType == typeof(BaseView))
                    .Select(s => new { Chave = (TipoModulo)s.ServiceKey, Tipo = r.Activator.LimitType }))
                .ToList();

            Assert.Empty(registros.GroupBy(g => g.Chave).Where(w => w.Count() > 1).Select(s => s.Key));
            Type[] tipos;
            try
            {
                tipos = typeof(BaseView).Assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                // The map screen's WPF types do not load under Mono; that screen is built by a
                // delegate registered as BaseView under TipoModulo.Mapa.
                tipos = ex.Types.Where(w => w != null).ToArray();
            }
            var telas = tipos.Where(w => w.IsSubclassOf(typeof(BaseView)) && !w.IsAbstract && w.Name != "MapaView");
            // A screen not registered is one another screen holds as a part (a field of its type).
            var partes = registros.SelectMany(s => Hierarquia(s.Tipo))
                .SelectMany(s => s.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                .Select(s => s.FieldType).ToList();
            Assert.Empty(telas.Where(w => registros.All(a => a.Tipo != w) && !partes.Contains(w)));
        }

        private static IEnumerable<Type> Hierarquia(Type tipo)
        {
            for (; tipo != typeof(BaseView); tipo = tipo.BaseType) yield return tipo;
        }
    }
}
