namespace PririVex
{
    /// <summary>
    /// The CRC-32 hash that CheckClientFiles compares with the patch list, from the Crc32.NET package.
    /// </summary>
    internal class Crc32 : Force.Crc32.Crc32Algorithm
    {
    }
}
