/*
 * Captures the current date and time as formatted strings when constructed. Trocar then writes
 * every public string property of the runtime type into a template as "$UPPERCASENAME$", so a
 * derived model gains tags just by adding properties. The TrocarVariaveis pair are overridable
 * hooks that do nothing here.
 */
using Cydebex.Siscam.Dados;
using System;

namespace Cydebex.Siscam.Texto.Models.Variaveis
{
    public class BaseModel
    {
        public BaseModel()
        {
            var hoje = DateTime.Now;

            DataAtual = hoje.ToString("dd/MM/yyyy");
            HoraAtual = hoje.ToString("HH:mm:ss");

            DataAtualExtenso = DateTime.Now.ToExtenso(false, false);
            DataAtualNumeroExtenso = DateTime.Now.ToExtenso(false, true);
            DataAtualExtensoEx = DateTime.Now.ToExtenso(true, false);
            DataAtualNumeroExtensoEx = DateTime.Now.ToExtenso(true, true);
            DiaAnteriorDataAtualExtenso = DateTime.Now.AddDays(-1).ToExtensoDiaMes();
        }

        public string Trocar(string texto)
        {
            var props = GetType().GetProperties(System.Reflection.BindingFlags.Public | 
                                                System.Reflection.BindingFlags.Instance);
            foreach (var item in props)
            {
                // Replace is case-sensitive, so templates must write tags in upper case: DataAtual
                // matches only "$DATAATUAL$".
                string tag      = "$" + item.Name.ToUpper() + "$";
                // Non-string properties become null through "as", so their tags are erased, as are
                // the tags of unset properties.
                var propValue   = item.GetValue(this, null) as string;
                texto           = texto.Replace(tag, propValue ?? string.Empty);
            }

            return texto;
        }

        public string DataAtual { get; set; }

        public string HoraAtual { get; set; }

        public string DataAtualExtenso { get; set; }

        public string DataAtualNumeroExtenso { get; set; }

        public string DataAtualExtensoEx { get; set; }

        public string DataAtualNumeroExtensoEx { get; set; }

        public string DiaAnteriorDataAtualExtenso { get; set; }

        public virtual string TrocarVariaveis(string texto)
        {
            return texto;
        }

        public virtual void TrocarVariaveis(DocumentoTexto documentoTexto)
        {
        
        }
    }
}
