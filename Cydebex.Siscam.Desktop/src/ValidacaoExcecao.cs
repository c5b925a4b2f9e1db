/*
 * Input fault raised by controls and views: it carries the control to point at and the balloon icon,
 * and the catchers (BaseView, the aspects) show its Message in a balloon over Controle and focus it.
 * Built from a TipoValidacaoExcecao, the message is the standard one for that fault.
 */
using System;
using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop
{
    [Serializable]
    public class ValidacaoExcecao : Exception
    {
        public Control Controle { get; private set; }

        public ToolTipIcon Icone { get; private set; }

        public ValidacaoExcecao(string mensagem, Control controle)
            : this(mensagem, controle, ToolTipIcon.Warning)
        {
        }

        public ValidacaoExcecao(string mensagem, Control controle, ToolTipIcon icone)
            : base(mensagem)
        {
            Controle = controle;
            Icone = icone;
        }

        public ValidacaoExcecao(TipoValidacaoExcecao tipo, Control controle)
            : this(ObterMensagem(tipo), controle, ToolTipIcon.Warning)
        {
        }

        private static string ObterMensagem(TipoValidacaoExcecao tipo)
        {
            switch (tipo)
            {
                case TipoValidacaoExcecao.EscolherItemLista:
                    return "Escolha um item da lista!";
                default:
                    return "Preencha este campo!";
            }
        }
    }
}
