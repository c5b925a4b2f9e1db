/*
 * Presents one audit entry as a read-only grid row: action text, event description, date, time,
 * module, user and computer. Each value is read from the wrapped AuditoriaModel when the grid asks
 * for it.
 */
namespace Cydebex.Siscam.Desktop.Models
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using Dados;
    using Dados.Models;

    public class AuditoriaViewModel
    {
        public AuditoriaModel Dados;
        
        public AuditoriaViewModel(AuditoriaModel auditoria)
        {
            Dados = auditoria;
        }

        /// <summary>
        /// Ação da audtoria.
        /// </summary>
        [DisplayName("Ação")]
        public string Acao
        {
            // Maps the stored action to its text through Descricoes.TiposAcaoLista, and First
            // throws InvalidOperationException if that list has no entry for the action.
            get { return Descricoes.TiposAcaoLista.First(f => f.Tipo == Dados.Acao).Descricao; }
        }

        /// <summary>
        /// Descrição do evento gravado.
        /// </summary>
        [DisplayName("Descrição")]
        public string Descricao
        {
            get { return Dados.Descricao; }
        }

        /// <summary>
        /// Data da auditoria.
        /// </summary>
        public DateTime Data
        {
            get { return Dados.Data; }
        }

        /// <summary>
        /// Hora da auditoria.
        /// </summary>
        public DateTime Hora
        {
            get { return Dados.Hora; }
        }

        /// <summary>
        /// Módulo a qual a auditoria pertence.
        /// </summary>
        [DisplayName("Módulo")]
        public string Modulo
        {
            get { return Dados.Modulo; }
        }

        /// <summary>
        /// Usuário.
        /// </summary>
        [DisplayName("Usuário")]
        public string Usuario
        {
            // Joins login and name with a slash, so login admin and name Administrador give "admin
            // / Administrador". Usuario must be set, or the getter throws a
            // NullReferenceException.
            get { return Dados.Usuario.Login + " / " + Dados.Usuario.Nome; }
        }

        /// <summary>
        /// Computador.
        /// </summary>
        [DisplayName("Computador")]
        public string Computador
        {
            get { return Dados.Computador; }
        }
    }
}
