/*
 * Extends the label definition with sheet settings: model, title, page, skipping and date display.
 * The base class sets parameters by reflection on the runtime type, so a Parametros text such as
 * 'Pagina=2;Saltar=true' fills these properties too.
 */
using System;
using System.ComponentModel;
using Cydebex;

namespace Cydebex.Siscam.Dados.Models
{
    /// <summary>
    /// The persistent class model for the Etiqueta database table.
    /// </summary>
    [Serializable]
    [Description("Etiquetas de Folha de Papel")]
    public class EtiquetaFolhaModel : EtiquetaModel
    {
        /// <summary>
        /// Default model, used until a parameter or caller replaces it.
        /// </summary>
        private string _modelo = "6083";
        private string _titulo;
        private bool _saltar;
        private int _pagina;
        private bool _exibirData;

        [IsNotAudit]
        public virtual string Modelo
        {
            get { return _modelo; }
            set { _modelo = value; }
        }

        [IsNotAudit]
        public virtual bool Saltar
        {
            get { return _saltar; }
            set { _saltar = value; }
        }

        [IsNotAudit]
        public virtual int Pagina
        {
            get { return _pagina; }
            set { _pagina = value; }
        }

        [IsNotAudit]
        public virtual string Titulo
        {
            get { return _titulo; }
            set { _titulo = value; }
        }

        [IsNotAudit]
        public virtual bool ExibirData
        {
            get { return _exibirData; }
            set { _exibirData = value; }
        }

        public virtual bool TemTitulo()
        {
            // A null or empty title counts as none.
            return string.IsNullOrEmpty(_titulo) == false;
        }

        /// <summary>
        /// Overrides the base property so this class always reports the same fixed text, whatever
        /// the base would store.
        /// </summary>
        public override String ClasseDescricao { get { return "Folha de Papel"; } }
    }
}
