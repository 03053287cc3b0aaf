/*
 * Holds one file's metadata as a mutable struct: its name, folder, size, hash, a boolean flag and
 * a packed size. Because it is a value type, assigning or passing it copies every field, so
 * setting a property on a copy never changes the original.
 */
using System.Collections.Concurrent;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.IO.Compression;
using static System.Net.WebRequestMethods;
using static PririVex.Intermediate;
using System.Security.RightsManagement;

namespace PririVex
{
    public struct FileInfoData
    {
        public string file_name { get; set; }
        public string file_folder { get; set; }
        public long file_size { get; set; }
        public string file_hash { get; set; }
        public bool file_quick { get; set; }
        public long file_packedsize { get; set; }
    }
}
