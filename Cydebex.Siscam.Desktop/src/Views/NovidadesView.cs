/*
 * Shows release notes read-only: Carregar runs the base load, then loads an RTF file from the
 * executing assembly's folder into the rich-text box, which stays empty if anything fails.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop.Views
{
    public partial class NovidadesView : BaseView
    {
        public NovidadesView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            InitializeComponent();
        }

        public override void Carregar()
        {
            base.Carregar();

            // A missing file or invalid RTF throws here and is swallowed, leaving the box blank.
            try
            {
                string systemPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                string contentFilePath = Path.Combine(systemPath, "Novidades.rtf");

                NovidadesTichTextBox.Rtf = File.ReadAllText(contentFilePath);
            }
            catch (Exception)
            {
            }
        }
    }
}
