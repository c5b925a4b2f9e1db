/*
 * Links one DocumentoModel to one PacoteModel under its own Id and integer Versao; every member is
 * virtual, so a generated subclass can override it.
 */
using System.ComponentModel.DataAnnotations;
using Cydebex.Models;
using Cydebex;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Servicos.Models
{
    public class PacoteDocumentoModel
    {
        public virtual long Id { get; set; }

        public virtual int Versao { get; set; }

        public virtual DocumentoModel Documento { get; set; }

        public virtual PacoteModel Pacote { get; set; }
    }
}
