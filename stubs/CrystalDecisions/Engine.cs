/*
 * Stand-in for the Crystal Reports engine (CrystalDecisions.CrystalReports.Engine): a report
 * renderer that is not rebuilt here. It holds only the members the program calls. A report keeps
 * what the program hands it (title, formula texts, suppressed sections, page margins, the rows of
 * the main report and of every subreport) and Exportacao writes that plainly; no .rpt layout is
 * read, so sections and subreports come into being when the program first asks for them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        /// <summary>
        /// The formula names the program fills. A layout would list a report's own formulas; with
        /// no layout every report offers these, so the program's Contains guards pass and the texts
        /// it sets are kept.
        /// </summary>
        private static readonly string[] FormulasDoPrograma =
        {
            "Cliente", "Brasao", "ExibirCabecalho", "Flag1Descricao", "ExibirAdicionais1", "ExibirAdicionais2",
            "Adicional1Descricao", "Adicional2Descricao", "Adicional1", "Adicional2", "AssuntoDescricao",
            "AutoriaDescricao", "ConcatenadorAutoria", "ExibirProcesso", "CampoSubNumero", "DataInicial",
            "DataFinal", "Pagina", "Modelo", "LoteNumeracao", "LoteData", "Documento", "Descricao"
        };

        public ReportDocument()
        {
            DataDefinition = new DataDefinition(FormulasDoPrograma);
            ReportDefinition = new ReportDefinition();
            SummaryInfo = new SummaryInfo();
            PrintOptions = new PrintOptions();
            Subreports = new Subreports();
        }

        /// <summary>
        /// Name shown in the output: the report class, or the subreport's name.
        /// </summary>
        internal string Nome { get; set; }

        internal Type TipoLinhas { get; private set; }

        internal List<object> Linhas { get; } = new List<object>();

        public DataDefinition DataDefinition { get; }

        public ReportDefinition ReportDefinition { get; }

        public SummaryInfo SummaryInfo { get; }

        public PrintOptions PrintOptions { get; }

        public Subreports Subreports { get; }

        /// <summary>
        /// The rows are copied at once: the enumerable may be a query bound to a session that is
        /// closed before the report is shown.
        /// </summary>
        public void SetDataSource(IEnumerable dataSet)
        {
            var generico = dataSet.GetType().GetInterfaces().Concat(new[] { dataSet.GetType() })
                .FirstOrDefault(t => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            Linhas.Clear();
            Linhas.AddRange(dataSet.Cast<object>());
            TipoLinhas = generico != null && generico.GetGenericArguments()[0] != typeof(object)
                ? generico.GetGenericArguments()[0]
                : Linhas.Select(l => l.GetType()).FirstOrDefault();
        }

        /// <summary>
        /// Closing a report lets go of what it holds: here, the rows it keeps.
        /// </summary>
        public void Close()
        {
            Linhas.Clear();
        }

        public void ExportToDisk(ExportFormatType formatType, string fileName)
        {
            using (var arquivo = File.Create(fileName))
            {
                Exportacao.Exportar(this, formatType, arquivo);
            }
        }
    }

    public class ReportClass : ReportDocument
    {
        /// <summary>
        /// The designer classes read their sections by position through typed properties; each
        /// section is named after the property that reads it, as the layout would name it.
        /// </summary>
        public ReportClass()
        {
            Nome = GetType().Name;
            foreach (var propriedade in GetType().GetProperties().Where(p => p.PropertyType == typeof(Section)))
            {
                ((Section)propriedade.GetValue(this, null)).Name = propriedade.Name;
            }
        }

        public virtual string ResourceName { get; set; }

        public virtual bool NewGenerator { get; set; }

        public virtual string FullResourceName { get; set; }
    }

    public class Subreports : IEnumerable
    {
        private readonly List<ReportDocument> _subrelatorios = new List<ReportDocument>();

        /// <summary>
        /// A subreport is made on first use under the name the program gives it.
        /// </summary>
        public ReportDocument this[string name]
        {
            get
            {
                var subrelatorio = _subrelatorios.FirstOrDefault(s => s.Nome == name);
                if (subrelatorio == null)
                {
                    subrelatorio = new ReportDocument { Nome = name };
                    _subrelatorios.Add(subrelatorio);
                }
                return subrelatorio;
            }
        }

        public IEnumerator GetEnumerator()
        {
            return _subrelatorios.GetEnumerator();
        }
    }

    public class DataDefinition
    {
        internal DataDefinition(IEnumerable<string> formulas)
        {
            FormulaFields = new FormulaFieldDefinitions(formulas);
        }

        public FormulaFieldDefinitions FormulaFields { get; }
    }

    public class FormulaFieldDefinitions : IEnumerable
    {
        private readonly List<FormulaFieldDefinition> _formulas;

        internal FormulaFieldDefinitions(IEnumerable<string> nomes)
        {
            _formulas = nomes.Select(n => new FormulaFieldDefinition(n)).ToList();
        }

        public FormulaFieldDefinition this[string fieldName]
        {
            get
            {
                var formula = _formulas.FirstOrDefault(f => f.Name == fieldName);
                if (formula == null)
                {
                    formula = new FormulaFieldDefinition(fieldName);
                    _formulas.Add(formula);
                }
                return formula;
            }
        }

        public IEnumerator GetEnumerator()
        {
            return _formulas.GetEnumerator();
        }
    }

    public class FormulaFieldDefinition
    {
        internal FormulaFieldDefinition(string nome)
        {
            Name = nome;
        }

        public string Name { get; }

        public string Text { get; set; }
    }

    public class ReportDefinition
    {
        public Sections Sections { get; } = new Sections();

        /// <summary>
        /// No layout, so no report objects.
        /// </summary>
        public ReportObjects ReportObjects { get; } = new ReportObjects();
    }

    public class Sections : IEnumerable
    {
        private readonly List<Section> _secoes = new List<Section>();

        /// <summary>
        /// Grows on demand: the designer classes read indexes the missing layout would hold.
        /// </summary>
        public Section this[int index]
        {
            get
            {
                while (_secoes.Count <= index)
                {
                    _secoes.Add(new Section { Name = "Section" + (_secoes.Count + 1) });
                }
                return _secoes[index];
            }
        }

        public Section this[string sectionName]
        {
            get { return _secoes.First(s => s.Name == sectionName); }
        }

        public IEnumerator GetEnumerator()
        {
            return _secoes.GetEnumerator();
        }
    }

    public class Section
    {
        public string Name { get; internal set; }

        public SectionFormat SectionFormat { get; } = new SectionFormat();

        public ReportObjects ReportObjects { get; } = new ReportObjects();
    }

    public class SectionFormat
    {
        public bool EnableSuppress { get; set; }
    }

    public class ReportObjects : IEnumerable
    {
        public IEnumerator GetEnumerator()
        {
            return Enumerable.Empty<ReportObject>().GetEnumerator();
        }
    }

    public class ReportObject
    {
        public string Name { get; }
    }

    public class SummaryInfo
    {
        public string ReportTitle { get; set; }
    }

    public class PrintOptions
    {
        internal PageMargins? Margens { get; private set; }

        public void ApplyPageMargins(PageMargins margins)
        {
            Margens = margins;
        }
    }
}
