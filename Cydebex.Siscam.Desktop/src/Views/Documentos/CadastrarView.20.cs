namespace Cydebex.Siscam.Desktop.Views.Documentos {
    public partial class CadastrarView : BaseView {
    }
}
