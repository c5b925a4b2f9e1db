/*
 * Presents one website highlight as an editable grid row. The publish flag, title, description and
 * sphere are written into Dados, and an icon is chosen from the highlight's kind. The Esfera
 * setter searches the sphere list passed at construction.
 */
using System.Collections.Generic;
using Cydebex.Siscam.Desktop.Properties;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using System.Drawing;
using System.Linq;
using Cydebex.Siscam.Desktop.Servicos;

namespace Cydebex.Siscam.Desktop.Models
{
    /// <summary>
    /// Lista de destaques do site.
    /// </summary>
    public class DestaqueViewModel
    {
        public DestaqueModel Dados;
        private readonly IEnumerable<TipoModel> _esferas;

        public DestaqueViewModel(DestaqueModel destaque, IEnumerable<TipoModel> esferas)
        {
            Dados = destaque;
            _esferas = esferas;
        }

        public bool Publicar
        {
            get { return (Dados.Publicar); }
            set { Dados.Publicar = value; }
        }

        /// <summary>
        /// Link-to-document and URL highlights use fixed resource icons. File highlights use the
        /// icon for the file's extension at size 24, which needs Dados.Arquivo to be set. Any other
        /// kind gets the unknown-format icon.
        /// </summary>
        public Bitmap Icone
        {
            get
            {
                switch (Dados.Tipo)
                {
                    case TipoDestaque.Documento: return (Resources.IconeDocumentoVinculo);
                    case TipoDestaque.Url: return (Resources.IconeUrl);
                    case TipoDestaque.Arquivo: return (Servicos.ArquivoService.ObterIcone(Dados.Arquivo.Extensao, 24));
                    default: return (Resources.FormatoUnk);
                }
            }
        }

        [System.ComponentModel.DisplayName("Título")]
        public string Titulo
        {
            get { return (Dados.Titulo); }
            set
            {
                Dados.Titulo = value;
            }
        }

        /// <summary>
        /// The grid works with the sphere's Id. Writing an Id that is not in the sphere list stores
        /// null through FirstOrDefault.
        /// </summary>
        public long Esfera
        {
            get { return (Dados.Esfera == null ? default(long) : Dados.Esfera.Id); }
            set
            {
                Dados.Esfera = _esferas.FirstOrDefault(fd => fd.Id == value);
            }
        }

        [System.ComponentModel.DisplayName("Descrição")]
        public string Descricao
        {
            get { return (Dados.Descricao); }
            set
            {
                Dados.Descricao = value;
            }
        }
    }
}
