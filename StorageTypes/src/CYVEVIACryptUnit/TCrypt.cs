namespace CYVEVIACryptUnit;

/// <summary>
/// The simple reversible cipher that the storage metadata block is written with. Each byte of the
/// ANSI text is combined with a key byte and its position, and the result is written as two hex
/// digits, so the encrypted block is plain ASCII and survives any ANSI conversion.
/// </summary>
[Borland.Delphi.TUnitNameAttribute("CYVEVIACryptUnit")]
public class TCrypt
{
    internal static readonly byte[] FKey = { 0x43, 0x79, 0x76, 0x65, 0x76, 0x69, 0x61, 0x2D, 0x53, 0x74, 0x6F, 0x72, 0x65 };

    internal static byte KeyByte(int Index)
    {
        return (byte)(FKey[Index % FKey.Length] ^ (Index * 7 & 0xFF));
    }

    /// <summary>
    /// Encrypts the bytes of Data; SimpleDecrypt gives them back.
    /// </summary>
    public static string SimpleEncrypt(Borland.Delphi.AnsiString Data)
    {
        byte[] Source = Data.Data ?? new byte[0];
        System.Text.StringBuilder Result = new System.Text.StringBuilder(Source.Length * 2);
        for (int I = 0; I < Source.Length; I++)
        {
            Result.Append(((byte)(Source[I] ^ KeyByte(I))).ToString("X2"));
        }
        return Result.ToString();
    }

    /// <summary>
    /// Reverses SimpleEncrypt. A trailing odd digit is ignored; a character that is not a hex digit
    /// raises a FormatException.
    /// </summary>
    public static string SimpleDecrypt(Borland.Delphi.AnsiString Data)
    {
        string Hex = Borland.Delphi.Units.System.WString(Data.Data ?? new byte[0]);
        byte[] Plain = new byte[Hex.Length / 2];
        for (int I = 0; I < Plain.Length; I++)
        {
            Plain[I] = (byte)(System.Convert.ToByte(Hex.Substring(I * 2, 2), 16) ^ KeyByte(I));
        }
        return Borland.Delphi.Units.System.WString(Plain);
    }

    static TCrypt()
    {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(CYVEVIACryptUnit.Units.CYVEVIACryptUnit).TypeHandle);
    }
}
