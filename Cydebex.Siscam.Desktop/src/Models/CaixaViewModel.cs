/*
 * Shows an archive box as a grid row with its zero-padded number, year, type, department, shelf
 * location, content and support class. Only Publicar, Identificacao, Localizacao and Conteudo can
 * be edited, and each edit goes straight to the wrapped CaixaModel. The other columns are computed
 * from it on every read.
 */
using System;
using System.ComponentModel;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Models
{
    public class CaixaViewModel
    {
        public CaixaModel Dados;

        public CaixaViewModel(CaixaModel caixa)
        {
            Dados = caixa;
        }

        /// <summary>
        /// Publicar.
        /// </summary>
        public bool Publicar
        {
            get { return Dados.Publicar; }
            set { Dados.Publicar = value; }
        }

        /// <summary>
        /// Numero e ano.
        /// </summary>
        public string NumeroAno
        {
            // Pads the number to five digits before the slash, so number 42 gives "00042/"
            // followed by the year; longer numbers are not cut.
            get { return Dados.Numero.ToString().PadLeft(5, '0') + "/" + Dados.Ano.ToString(); }
        }

        /// <summary>
        /// Número.
        /// </summary>
        [DisplayName("Número")]
        public string Numero
        {
            get { return Dados.Numero.ToString().PadLeft(5, '0'); }
        }

        /// <summary>
        /// Ano.
        /// </summary>
        public int Ano
        {
            get { return Dados.Ano; }
        }

        /// <summary>
        /// Tipo.
        /// </summary>
        public string Tipo
        {
            // A null type gives an empty cell rather than an exception, and Departamento treats a
            // null Localizacao the same way.
            get { return Dados.Tipo == null ? string.Empty : Dados.Tipo.Descricao; }
        }

        /// <summary>
        /// Identificação.
        /// </summary>
        [DisplayName("Identificação")]
        public string Identificacao
        {
            get { return Dados.Identificacao; }
            set { Dados.Identificacao = value; }
        }

        /// <summary>
        /// Data.
        /// </summary>
        public DateTime Data
        {
            get { return Dados.Data; }
        }

        /// <summary>
        /// Departamento.
        /// </summary>
        public string Departamento
        {
            get { return Dados.Localizacao == null ? string.Empty : Dados.Localizacao.Descricao; }
        }

        /// <summary>
        /// Localização.
        /// </summary>
        [DisplayName("Localização")]
        public string Localizacao
        {
            // The Localização column edits the box's Prateleira field, not Localizacao, which
            // feeds Departamento.
            get { return Dados.Prateleira; }
            set { Dados.Prateleira = value; }
        }

        /// <summary>
        /// Conteúdo.
        /// </summary>
        [DisplayName("Conteúdo")]
        public string Conteudo
        {
            get { return Dados.Conteudo; }
            set { Dados.Conteudo = value; }
        }

        /// <summary>
        /// Suporte.
        /// </summary>
        public string Suporte
        {
            // The text comes from CaixaModel.ClasseDescricao and is computed again on each read.
            get { return Dados.ClasseDescricao(); }
        }
    }
}
