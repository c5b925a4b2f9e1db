/*
 * Holds a printable label definition whose raw printer code is kept as bytes and decoded to text
 * with the chosen character set. The Parametros text, in the form key=value;key=value, is parsed
 * every time it is assigned. Each key that matches a public property name of the runtime type is
 * written into that property, so a subclass's own settings are filled the same way.
 * ParaTipoDocumento decides whether the label applies to a given document type.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Text;
using System.Text.RegularExpressions;
using Cydebex;

namespace Cydebex.Siscam.Dados.Models
{
    /// <summary>
    /// The persistent class model for the Etiqueta database table.
    /// </summary>
    [Serializable]
    [Description("Etiquetas")]
    public class EtiquetaModel : IEntidade, IAuditoria
    {
        /// <summary>
        /// Starts true, so a label repeats for every record unless a parameter or caller sets
        /// Repetir to false.
        /// </summary>
        private bool _repetir = true;
        private string _parametros;

        [IsNotAudit]
        public virtual Int64 Id { get; set; }

        [IsNotAudit]
        public virtual Int32 Versao { get; set; }

        // <summary>
        /// Classe da etiqueta (definida pelo nome do tipo de objeto)
        /// </summary>
        public virtual Int32 Classe { get; set; }
        /// <summary>
        /// Codificação dos caracteres (ISO-8859-1 ou CP850)
        /// </summary>
        public virtual CodificacaoEtiquetaTermica Codificacao { get; set; }
        /// <summary>
        /// Descrição clara e concisa de cada etiqueta
        /// </summary>
        public virtual string Descricao { get; set; }
        /// <summary>
        /// Nome da impressora continua 
        /// </summary>
        public virtual string Impressora { get; set; }
        /// <summary>
        /// Número de ordem com que a etiqueta será impressa em relação às outras etiquetas relacionadas uma mesma classe
        /// </summary>
        public virtual Int32 Ordem { get; set; }
        /// <summary>
        /// Se repetir for falso, apenas o último registro da lista será utilizado.
        /// </summary>
        [IsNotAudit]
        public virtual Boolean Repetir { get { return _repetir; } set { _repetir = value; } }
        /// <summary>
        /// Código do tipo de documento. Se tipoDocumento é zero, valerá para todos os tipos. Encontra-se no TipoDocumento. Chave do TipoDocumento. Obrigatório
        /// </summary>
        [IsNotAudit]
        public virtual Int64 TipoDocumento { get; set; }
        /// <summary>
        /// A null and an empty printer name both count as no printer.
        /// </summary>
        public virtual Boolean TemImpressora() { return !String.IsNullOrEmpty(Impressora); }

        public virtual String Parametros 
        {
            get { return _parametros; }
            // The value is stored first and then pushed into properties, so a value that
            // Convert.ChangeType cannot convert makes this setter throw after _parametros has
            // already changed.
            set 
            {
                _parametros = value;
                InicializarParametros();
            }

        }

        public virtual Byte[] Codigo { get; set; }

        [IsNotAudit]
        public virtual String ClasseDescricao { get; protected set; }

        public override string ToString()
        {
            return Descricao;
        }

        public virtual String ParaTexto()
        {
            // Any Codificacao other than the two named cases falls back to UTF-8; a null Codigo
            // makes GetString throw.
            switch (Codificacao)
            {
                case CodificacaoEtiquetaTermica.Iso88591:
                    return Encoding.GetEncoding("ISO-8859-1").GetString(Codigo);
                case CodificacaoEtiquetaTermica.Cp850:
                    return Encoding.GetEncoding("ibm850").GetString(Codigo); ;
            }
            return Encoding.UTF8.GetString(Codigo); ;
        }

        public virtual NameValueCollection ListarParametros()
        {
            var lista = new NameValueCollection();
            // Concatenating with an empty string turns a null Parametros into an empty string,
            // which yields an empty collection.
            string parametros = string.Empty + Parametros;
            foreach (string row in parametros.Split(new[] { ';' }))
            {
                // The lazy key group stops at the first equals sign, so 'Titulo=a=b' gives key
                // 'Titulo' and value 'a=b'. Rows without an equals sign, or with an empty key or
                // value, do not match and are skipped. A repeated key is kept by
                // NameValueCollection, which returns its values joined by commas.
                Match m = Regex.Match(row, "(.+?)=(.+)");
                if (m.Success) lista.Add(m.Groups[1].Value, m.Groups[2].Value);
            }
            return lista;
        }
		
        protected virtual void InicializarParametros()
		    {
			      NameValueCollection parametros = ListarParametros();
			      Type tipo = GetType();
			      foreach (string chave in parametros.AllKeys)
			      {
			          // GetProperty is case-sensitive and looks on the runtime type, so 'Ordem=2'
			          // sets Ordem to 2, while 'ordem=2' or an unknown key is ignored.
			          System.Reflection.PropertyInfo prop = tipo.GetProperty(chave);
			          if (prop != null) prop.SetValue(this, Convert.ChangeType(parametros[chave], prop.PropertyType), null);
			      }
		    }

        public virtual Boolean ParaTipoDocumento(TipoDocumentoModel tipoDocumento)
        {
            // Zero works as a wildcard: 0 matches every document type without reading
            // tipoDocumento, while 7 matches only the type whose Id is 7.
            return TipoDocumento == 0 || TipoDocumento == tipoDocumento.Id;
        }
    }
}
