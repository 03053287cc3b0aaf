/*
 * Declares an internal Accounts class whose only member is a parameterless constructor that does
 * nothing, so its instances carry no state.
 */
using System.Collections.Concurrent;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Controls;
using System.IO.Compression;
using static PririVex.Accounts;
using System.Security.RightsManagement;

namespace PririVex
{
    class Accounts
    {
        public Accounts() { }
    }
}
