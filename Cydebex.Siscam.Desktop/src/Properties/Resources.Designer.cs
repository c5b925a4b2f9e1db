/*
 * Typed access to the program's resources (Properties/Resources.resx): the toolbar and file-type
 * images, the logos, the window icon and the message-box title. The images are blank placeholders.
 */
namespace Cydebex.Siscam.Desktop.Properties {
    using System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Cydebex.Siscam.Desktop.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string FormPrincipal_Text {
            get {
                return ResourceManager.GetString("FormPrincipal_Text", resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap FormatoBmp {
            get {
                object obj = ResourceManager.GetObject("FormatoBmp", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap FormatoDoc {
            get {
                object obj = ResourceManager.GetObject("FormatoDoc", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap FormatoGif {
            get {
                object obj = ResourceManager.GetObject("FormatoGif", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap FormatoHtm {
            get {
                object obj = ResourceManager.GetObject("FormatoHtm", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap FormatoJpg {
            get {
                object obj = ResourceManager.GetObject("FormatoJpg", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap FormatoOdt {
            get {
                object obj = ResourceManager.GetObject("FormatoOdt", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap FormatoPdf {
            get {
                object obj = ResourceManager.GetObject("FormatoPdf", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap FormatoPng {
            get {
                object obj = ResourceManager.GetObject("FormatoPng", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap FormatoPpt {
            get {
                object obj = ResourceManager.GetObject("FormatoPpt", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap FormatoTif {
            get {
                object obj = ResourceManager.GetObject("FormatoTif", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap FormatoUnk {
            get {
                object obj = ResourceManager.GetObject("FormatoUnk", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap FormatoXls {
            get {
                object obj = ResourceManager.GetObject("FormatoXls", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Icon Icone32x32 {
            get {
                object obj = ResourceManager.GetObject("Icone32x32", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeAlinharCentro {
            get {
                object obj = ResourceManager.GetObject("IconeAlinharCentro", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeAlinharDireita {
            get {
                object obj = ResourceManager.GetObject("IconeAlinharDireita", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeAlinharEsquerda {
            get {
                object obj = ResourceManager.GetObject("IconeAlinharEsquerda", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeAlterar {
            get {
                object obj = ResourceManager.GetObject("IconeAlterar", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeArquivos {
            get {
                object obj = ResourceManager.GetObject("IconeArquivos", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeAumentarRecuo {
            get {
                object obj = ResourceManager.GetObject("IconeAumentarRecuo", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeBubble {
            get {
                object obj = ResourceManager.GetObject("IconeBubble", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeCaixa {
            get {
                object obj = ResourceManager.GetObject("IconeCaixa", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeCancelar {
            get {
                object obj = ResourceManager.GetObject("IconeCancelar", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeCarimbo {
            get {
                object obj = ResourceManager.GetObject("IconeCarimbo", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeCarimbo2 {
            get {
                object obj = ResourceManager.GetObject("IconeCarimbo2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeClassificacaoAZ {
            get {
                object obj = ResourceManager.GetObject("IconeClassificacaoAZ", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeClassificacaoZA {
            get {
                object obj = ResourceManager.GetObject("IconeClassificacaoZA", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeCompilacao {
            get {
                object obj = ResourceManager.GetObject("IconeCompilacao", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeDesbloquear {
            get {
                object obj = ResourceManager.GetObject("IconeDesbloquear", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeDiminuirRecuo {
            get {
                object obj = ResourceManager.GetObject("IconeDiminuirRecuo", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeDisquete {
            get {
                object obj = ResourceManager.GetObject("IconeDisquete", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeDocumento {
            get {
                object obj = ResourceManager.GetObject("IconeDocumento", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeDocumentoCancelar {
            get {
                object obj = ResourceManager.GetObject("IconeDocumentoCancelar", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeDocumentoEnviar {
            get {
                object obj = ResourceManager.GetObject("IconeDocumentoEnviar", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeDocumentoVinculo {
            get {
                object obj = ResourceManager.GetObject("IconeDocumentoVinculo", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeDocumentos {
            get {
                object obj = ResourceManager.GetObject("IconeDocumentos", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeEtiqueta {
            get {
                object obj = ResourceManager.GetObject("IconeEtiqueta", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeExcluido {
            get {
                object obj = ResourceManager.GetObject("IconeExcluido", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeExcluir {
            get {
                object obj = ResourceManager.GetObject("IconeExcluir", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeFavorito {
            get {
                object obj = ResourceManager.GetObject("IconeFavorito", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeFonteFrenteCor {
            get {
                object obj = ResourceManager.GetObject("IconeFonteFrenteCor", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeFonteFundoCor {
            get {
                object obj = ResourceManager.GetObject("IconeFonteFundoCor", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeFrequencia {
            get {
                object obj = ResourceManager.GetObject("IconeFrequencia", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeIncluir {
            get {
                object obj = ResourceManager.GetObject("IconeIncluir", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeIncluir2 {
            get {
                object obj = ResourceManager.GetObject("IconeIncluir2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeInformacao {
            get {
                object obj = ResourceManager.GetObject("IconeInformacao", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeItalico {
            get {
                object obj = ResourceManager.GetObject("IconeItalico", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeLimpar {
            get {
                object obj = ResourceManager.GetObject("IconeLimpar", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeMail {
            get {
                object obj = ResourceManager.GetObject("IconeMail", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeMapa {
            get {
                object obj = ResourceManager.GetObject("IconeMapa", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeMemorial {
            get {
                object obj = ResourceManager.GetObject("IconeMemorial", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeNegrito {
            get {
                object obj = ResourceManager.GetObject("IconeNegrito", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeOperacoes {
            get {
                object obj = ResourceManager.GetObject("IconeOperacoes", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconePermissoes {
            get {
                object obj = ResourceManager.GetObject("IconePermissoes", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconePesquisa {
            get {
                object obj = ResourceManager.GetObject("IconePesquisa", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconePesquisaAvancada {
            get {
                object obj = ResourceManager.GetObject("IconePesquisaAvancada", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconePesquisaSimples {
            get {
                object obj = ResourceManager.GetObject("IconePesquisaSimples", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeRecebido {
            get {
                object obj = ResourceManager.GetObject("IconeRecebido", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeRelatorio {
            get {
                object obj = ResourceManager.GetObject("IconeRelatorio", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeRetornar {
            get {
                object obj = ResourceManager.GetObject("IconeRetornar", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeSelo {
            get {
                object obj = ResourceManager.GetObject("IconeSelo", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeSelo2 {
            get {
                object obj = ResourceManager.GetObject("IconeSelo2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeSetaBaixo {
            get {
                object obj = ResourceManager.GetObject("IconeSetaBaixo", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeSetaCima {
            get {
                object obj = ResourceManager.GetObject("IconeSetaCima", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeSetaFim {
            get {
                object obj = ResourceManager.GetObject("IconeSetaFim", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeSetaTopo {
            get {
                object obj = ResourceManager.GetObject("IconeSetaTopo", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeSublinhado {
            get {
                object obj = ResourceManager.GetObject("IconeSublinhado", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeTramitacao {
            get {
                object obj = ResourceManager.GetObject("IconeTramitacao", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeTribuna {
            get {
                object obj = ResourceManager.GetObject("IconeTribuna", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeUrl {
            get {
                object obj = ResourceManager.GetObject("IconeUrl", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeVariavel {
            get {
                object obj = ResourceManager.GetObject("IconeVariavel", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeVereador {
            get {
                object obj = ResourceManager.GetObject("IconeVereador", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeVinculo {
            get {
                object obj = ResourceManager.GetObject("IconeVinculo", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeVinculo2 {
            get {
                object obj = ResourceManager.GetObject("IconeVinculo2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeVisualizar {
            get {
                object obj = ResourceManager.GetObject("IconeVisualizar", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap IconeVotacao {
            get {
                object obj = ResourceManager.GetObject("IconeVotacao", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap LogoCydebex {
            get {
                object obj = ResourceManager.GetObject("LogoCydebex", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap LogoSiscam {
            get {
                object obj = ResourceManager.GetObject("LogoSiscam", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
