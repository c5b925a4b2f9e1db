/*
 * Lists the variables a document template may hold. Carregar reads them from the variable models of
 * the text library: each model class gives a heading row, followed by one "$NOME$" row for every
 * public property the class itself declares, which is what the text library replaces by name. The
 * custom fields of the document types follow under their own heading. Example values are shown
 * where a model can be built without data, as the base model is with the current date and time.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop.Models;

namespace Cydebex.Siscam.Desktop.Views
{
    public partial class VariaveisView : BaseView
    {
        private Font _negrito;

        public VariaveisView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            InitializeComponent();
        }

        public override void Carregar()
        {
            base.Carregar();

            VariaveisViewSource.DataSource = Listar();
        }

        /// <summary>
        /// The base model comes first, then the other model classes by name, then the custom
        /// fields ordered by variable.
        /// </summary>
        protected virtual List<VariavelViewModel> Listar()
        {
            var baseModel = typeof(Cydebex.Siscam.Texto.Models.Variaveis.BaseModel);
            var modelos = baseModel.Assembly.GetTypes()
                .Where(w => w.IsClass && !w.IsAbstract && baseModel.IsAssignableFrom(w))
                .OrderBy(ob => ob != baseModel)
                .ThenBy(ob => ob.Name);

            var variaveis = new List<VariavelViewModel>();
            foreach (var modelo in modelos)
            {
                variaveis.Add(new VariavelViewModel
                {
                    Variavel = Nome(modelo),
                    Descricao = modelo.BaseType == baseModel || modelo == baseModel ? string.Empty : "Inclui as variáveis de " + Nome(modelo.BaseType)
                });

                // Only a model with a parameterless constructor can show the values it fills.
                var exemplo = modelo.GetConstructor(Type.EmptyTypes) == null ? null : Activator.CreateInstance(modelo);

                // Arrays are left out: their text is the type name, not a value for a template.
                foreach (var propriedade in modelo.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                    .Where(w => !w.PropertyType.IsArray)
                    .OrderBy(ob => ob.Name))
                {
                    variaveis.Add(new VariavelViewModel
                    {
                        Variavel = "$" + propriedade.Name.ToUpper() + "$",
                        Descricao = Regex.Replace(propriedade.Name, "(?<=[a-z0-9])(?=[A-Z])", " "),
                        Exemplo = exemplo == null ? null : propriedade.GetValue(exemplo, null) + string.Empty,
                        SubItem = true
                    });
                }
            }

            variaveis.Add(new VariavelViewModel { Variavel = "Campos", Descricao = "Campos dos tipos de documentos" });
            variaveis.AddRange(Consultar<TipoDocumentoCampoModel>().ToList()
                .OrderBy(ob => ob.Variavel)
                .Select(s => new VariavelViewModel
                {
                    Variavel = "$" + s.Variavel + "$",
                    Descricao = s.Descricao + (s.TipoDocumento == null ? string.Empty : " - " + s.TipoDocumento.Descricao),
                    SubItem = true
                }));

            return variaveis;
        }

        /// <summary>
        /// The class name without its "Model" ending, for example "Sessao" for SessaoModel.
        /// </summary>
        private static string Nome(Type modelo)
        {
            return modelo.Name.EndsWith("Model") ? modelo.Name.Substring(0, modelo.Name.Length - 5) : modelo.Name;
        }

        /// <summary>
        /// Heading rows are written in bold.
        /// </summary>
        private void ListaGridViewCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var variavel = ListaGridView.Rows[e.RowIndex].DataBoundItem as VariavelViewModel;
            if (variavel != null && !variavel.SubItem)
                e.CellStyle.Font = _negrito ?? (_negrito = new Font(ListaGridView.Font, FontStyle.Bold));
        }
    }
}
