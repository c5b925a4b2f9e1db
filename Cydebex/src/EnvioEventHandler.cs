namespace Cydebex
{
    /// <summary>
    /// Representa a rotina para tratar o evento de envio do documento.
    /// </summary>
    /// <param name="e">O argumento do evento.</param>
    public delegate void EnvioEventHandler(EnvioEventArgs e);
}
