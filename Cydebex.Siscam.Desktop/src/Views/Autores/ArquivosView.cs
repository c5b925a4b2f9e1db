/*
 * Shows one author's certificate files in a grid and lets staff add, export and delete them, and
 * change the password of PFX files. Carregar must run first. It loads the author through the
 * view's session and picks the permission module from the author's type. It then sets each button
 * from those permissions and calls Listar to fill the binding source. The action handlers read the
 * selected rows with ObterLinhas, work on the entities through Session, and call Listar again to
 * refresh. Moving through the list shows or hides the password button, which starts hidden.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Cydebex.Siscam.Desktop.Aspects;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Properties;
using Cydebex.Siscam.Desktop.Servicos;
using Cydebex.Siscam.Desktop.Views;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using System.Linq;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;

namespace Cydebex.Siscam.Desktop.Views.Autores
{
	public partial class ArquivosView : BaseView
	{
		private AutorModel _autor;
		/// <summary>
		/// Carregar indexes this map directly, so an author type that is not listed here throws
		/// KeyNotFoundException.
		/// </summary>
		private static readonly Dictionary<TipoAutor, TipoModulo> Modulos = new Dictionary<TipoAutor, TipoModulo>
		{
			{
				TipoAutor.Vereador, TipoModulo.VereadoresCertificados
			},
			{
				TipoAutor.Funcionario, TipoModulo.FuncionariosCertificados
			},
			{
				TipoAutor.Prefeito, TipoModulo.PrefeitosCertificados
			}
		};

		public ArquivosView(IServiceLocator serviceLocator)
			: base(serviceLocator)
		{
			InitializeComponent();
		}

		/// <summary>
		/// With no permissao passed in, the permission is looked up for the module of the author's
		/// type. Each button's Enabled follows Incluir, Alterar or Excluir, and the grid becomes
		/// read-only without Alterar.
		/// </summary>
		public void Carregar(AutorModel autor, Permissao permissao = null)
		{
			Carregar();
			// Listar's filter and the Autor of each new file both use the instance that
			// Session.Get returns, not the one passed in.
			_autor = Session.Get(autor);
			AcoesTool.Font = Font;
			// Modulo must be set here, before ObterPermissao reads it below.
			Modulo = Modulos[_autor.TipoAutor];
			if (permissao == null)
			{
				permissao = Permissao.ObterPermissao(Modulo);
			}
			AcoesIncluirToolStripButton.Enabled = permissao.Incluir;
			AcoesExportarToolButton.Enabled = permissao.Alterar;
			AcoesExcluirToolButton.Enabled = permissao.Excluir;
			ListaGridView.ReadOnly = !permissao.Alterar;
			AcoesAlterarSenhaToolStripButton.Enabled = permissao.Alterar;
			ArquivosViewSource.ServiceLocator = ServiceLocator;
			Listar();
		}

		[ExcecaoAspect]
		protected virtual void Listar()
		{
			// Keeps only this author's files whose TipoArquivo is Certificado. ToList runs the
			// query before the projection, so each ArquivoViewModel is built in memory.
			ArquivosViewSource.DataSource = (from s in this.Consultar<ArquivoAutorModel>().Where(w => w.Autor == _autor).Where(w => w.TipoArquivo == TipoArquivoAutor.Certificado).ToList()
				select new ArquivoViewModel(s)).ToList();
		}

		[TransacaoAspect]
		protected virtual bool IncluirComputador(IEnumerable<Servicos.ArquivoService> lista)
		{
			foreach (Servicos.ArquivoService s in lista)
			{
				// Each chosen file becomes a new record: Caminho comes from the disk path,
				// Descricao from the file name, Publicar is false and EmBanco is true.
				ArquivoAutorModel arquivoModel = new ArquivoAutorModel
				{
					Caminho = s.Caminho,
					Descricao = s.Nome,
					Autor = _autor,
					Publicar = false,
					EmBanco = true
				};
				Salvar(arquivoModel);
			}
			return false;
		}

		[ExcecaoAspect]
		protected virtual void AcoesIncluirComputadorMenuItemClick(object sender, EventArgs e)
		{
			// A null result adds nothing and skips the refresh.
			IEnumerable<Servicos.ArquivoService> enumerable = Servicos.ArquivoService.Selecionar(base.ParentForm, TipoSelecao.Certificado, true);
			if (enumerable != null && IncluirComputador(enumerable))
			{
				Listar();
			}
		}

		[ExcecaoAspect]
		private void AcoesExcluirToolButtonClick(object sender, EventArgs e)
		{
			ICollection<ArquivoAutorModel> linhas = this.ObterLinhas<ArquivoAutorModel>(ListaGridView);
			// Conditions run in order: with no selection it returns before the confirmation
			// prompt, a refusal skips deletion, and Listar runs only when ExcluirEntidades returns
			// true.
			if (linhas.None() || !ConfirmarExclusao(linhas.Count) || !ExcluirEntidades(linhas))
			{
				return;
			}
			Listar();
		}

		[TransacaoAspect]
		private bool ExcluirEntidades(IEnumerable<ArquivoAutorModel> entidades)
		{
			foreach (ArquivoAutorModel entidade in entidades)
			{
				entidade.Dados.Dados = entidade.Dados.Dados;
				Session.Delete(entidade);
			}
			return false;
		}

		[ExcecaoAspect]
		protected virtual void AcoesExportarToolButtonClick(object sender, EventArgs e)
		{
			List<ArquivoAutorModel> lista = this.ObterLinhas<ArquivoAutorModel>(ListaGridView);
			// With several rows, each file is copied into the chosen folder as Descricao plus
			// Extensao, and File.Copy throws if that name already exists. With one row, a Save
			// dialog is used and the copy overwrites; for example, Extensao ".pfx" gives the
			// filter "(*.pfx)|*.pfx". With no rows, nothing happens.
			if (lista.Count > 1)
			{
				using (FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog())
				{
					if (folderBrowserDialog.ShowDialog(ParentForm) == DialogResult.OK)
					{
						string path = folderBrowserDialog.SelectedPath;
						foreach (ArquivoAutorModel entidade in lista)
						{
							string destFileName = Path.Combine(path, entidade.Descricao + entidade.Extensao);
							System.IO.File.Copy(ArquivoModelService.Abrir(entidade), destFileName);
						}
					}
				}
			}
			else if (lista.Any())
			{
				ArquivoAutorModel autorModel = lista.First();
				using (SaveFileDialog sfd = new SaveFileDialog())
				{
					sfd.Filter = "(*" + autorModel.Extensao + ")|*" + autorModel.Extensao;
					sfd.FileName = autorModel.Descricao + autorModel.Extensao;
					if (sfd.ShowDialog(ParentForm) == DialogResult.OK)
					{
						System.IO.File.Copy(ArquivoModelService.Abrir(autorModel), sfd.FileName, true);
					}
				}
			}
		}

		private void ListaGridViewKeyDown(object sender, KeyEventArgs e)
		{
			// Unlike the toolbar button, the Delete key deletes without ConfirmarExclusao. Setting
			// Handled stops the grid's own Delete handling.
			if (e.KeyCode == Keys.Delete)
			{
				ICollection<ArquivoAutorModel> linhas = this.ObterLinhas<ArquivoAutorModel>(ListaGridView);
				if (linhas.Count > 0 && ExcluirEntidades(linhas))
				{
					Listar();
				}
				e.Handled = true;
			}
		}

		[ExcecaoAspect]
		private void AlterarSenhaToolStripButtonClick(object sender, EventArgs e)
		{
			if (!(ArquivosViewSource.Current is ArquivoViewModel arquivo) || !arquivo.Dados.DaMesmaExtensao(".pfx"))
			{
				return;
			}
			// The certificate is read and rewritten at the temporary path that AbrirTemporario
			// returns, which replaces Caminho.
			arquivo.Dados.Caminho = ArquivoModelService.AbrirTemporario(arquivo.Dados);
			using (ChangePasswordDialog dialog = new ChangePasswordDialog())
			{
				// Opening the PFX with the old password throws when the password is wrong; the
				// certificate object itself is discarded.
				dialog.ValidatePassword += delegate(object o, ChangePasswordValidateEventArgs args)
				{
					_ = new X509Certificate2(arquivo.Dados.Caminho, args.OldPassword, X509KeyStorageFlags.Exportable);
				};
				if (dialog.ShowDialog(ParentForm) == DialogResult.OK)
				{
					X509Certificate2 certificado = new X509Certificate2(arquivo.Dados.Caminho, dialog.OldPassword, X509KeyStorageFlags.Exportable);
					// An empty new password exports the PFX with no password. Mono exports the key's numbers
					// padded with zero bytes, which its own reader refuses (about one key in twenty came back
					// without it), so under Mono BouncyCastle writes the file again instead.
					byte[] dados = Type.GetType("Mono.Runtime") != null ? ExportarPfx(arquivo.Dados.Caminho, dialog.OldPassword, dialog.NewPassword)
						: (!string.IsNullOrEmpty(dialog.NewPassword)) ? certificado.Export(X509ContentType.Pfx, dialog.NewPassword) : certificado.Export(X509ContentType.Pfx);
					System.IO.File.WriteAllBytes(arquivo.Dados.Caminho, dados);
					arquivo.Dados.Data = DateTime.Now;
					arquivo.Dados.Tamanho = dados.Length;
					// Data and Tamanho are already updated; EmBanco records also get their stored
					// bytes replaced.
					if (arquivo.Dados.EmBanco)
					{
						arquivo.Dados.Dados.Dados = dados;
					}
					// Salvar runs inside the unit of work and is committed by
					// unidadeTrabalho.Salvar.
					using (UnidadeTrabalho unidadeTrabalho = new UnidadeTrabalho(Session))
					{
						Salvar(arquivo.Dados);
						unidadeTrabalho.Salvar();
					}
				}
			}
		}

		private static byte[] ExportarPfx(string caminho, string senhaAtual, string novaSenha)
		{
			Pkcs12Store loja = new Pkcs12StoreBuilder().Build();
			using (FileStream pfx = File.OpenRead(caminho))
			{
				loja.Load(pfx, senhaAtual.ToCharArray());
			}
			using (MemoryStream memoria = new MemoryStream())
			{
				loja.Save(memoria, (novaSenha ?? string.Empty).ToCharArray(), new SecureRandom());
				return memoria.ToArray();
			}
		}

		[ExcecaoAspect]
		private void ArquivosViewSourceChanged(object sender, EventArgs e)
		{
			// Mono raises PositionChanged while a new list has no position yet (-1).
			if (ArquivosViewSource.Position < 0) return;
			// With no current item the button keeps its previous visibility.
			if (ArquivosViewSource.Current is ArquivoViewModel arquivoViewModel)
			{
				AcoesAlterarSenhaToolStripButton.Visible = arquivoViewModel.Dados.DaMesmaExtensao(".pfx");
			}
		}
	}
}
