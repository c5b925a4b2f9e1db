/*
 * Named paper sizes. Values are implicit from zero, so Customizado is 0, A4 is 1 and A0 is 2;
 * inserting or reordering members changes the numbers stored for existing values.
 */
#pragma warning disable 1591
namespace Cydebex
{
    /// <summary>
    /// Tipos de papéis.
    /// </summary>
    public enum TipoPapel
    {
        Customizado,
        A4,
        A0,
        A1,
        A2,
        A3,
        A5,
        A6,
        A7,
        A8,
        A9,
        A10,
        B0,
        B1,
        B2,
        B3,
        B4,
        B5,
        B6,
        B7,
        B8,
        B9,
        B10,
        C0,
        C1,
        C2,
        C3,
        C4,
        C5,
        C6,
        C7,
        C8,
        C9,
        C10,
        Carta,
        Oficio,
        Oficio2,
        Oficio9
    }
}
#pragma warning restore 1591
