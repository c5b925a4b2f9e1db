/*
 * Round-trips one Ajustes object through KeyValueSerializer and checks each property comes back
 * equal, covering text, numbers, a nullable date, an enum, a list, a dictionary, an array and a
 * nested object of the same type.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Cydebex.Reflection;
using Xunit;

namespace Cydebex.Siscam.Tests.Cydebex
{
    public class KeyValueSerializerTests
    {
        public class Ajustes
        {
            public string Nome { get; set; }
            public int Porta { get; set; }
            public decimal Valor { get; set; }
            public DateTime? Data { get; set; }
            public DayOfWeek Dia { get; set; }
            public List<DayOfWeek> Dias { get; set; }
            public Dictionary<string, int> Margens { get; set; }
            public int[] Numeros { get; set; }
            public Ajustes Interno { get; set; }
        }

        [Fact]
        public void SerializarEDesserializar_DevolveOMesmoObjeto()
        {
            // Uses the pt-BR culture, where decimals and dates are written unlike the invariant
            // culture, so Valor and Data show that writing and reading agree.
            var serializador = new KeyValueSerializer(new KeyValueSerializerOptions(CultureInfo.GetCultureInfo("pt-BR")));
            var ajustes = new Ajustes
            {
                Nome = "Câmara", Porta = 25, Valor = 1.5m, Data = new DateTime(2024, 3, 23, 14, 30, 0), Dia = DayOfWeek.Monday,
                Dias = new List<DayOfWeek> { DayOfWeek.Tuesday, DayOfWeek.Thursday },
                Margens = new Dictionary<string, int> { { "topo", 10 }, { "base", 20 } },
                Numeros = new[] { 3, 4 },
                Interno = new Ajustes { Nome = "interno" }
            };

            var copia = serializador.Deserialize<Ajustes>(serializador.Serialize(ajustes));

            Assert.Equal(ajustes.Nome, copia.Nome);
            Assert.Equal(ajustes.Porta, copia.Porta);
            Assert.Equal(ajustes.Valor, copia.Valor);
            Assert.Equal(ajustes.Data, copia.Data);
            Assert.Equal(ajustes.Dia, copia.Dia);
            Assert.Equal(ajustes.Dias, copia.Dias);
            Assert.Equal(ajustes.Margens, copia.Margens);
            Assert.Equal(ajustes.Numeros, copia.Numeros);
            // Only the nested object's Nome was set, so only it is compared.
            Assert.Equal("interno", copia.Interno.Nome);
        }
    }
}
