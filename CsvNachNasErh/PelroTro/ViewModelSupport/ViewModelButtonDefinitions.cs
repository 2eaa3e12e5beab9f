/*
 * Button definitions keyed by name; adding a key twice throws.
 */
using System.Collections.Generic;

namespace PelroTro.ViewModelSupport
{
    public sealed class ViewModelButtonDefinitions : Dictionary<string, ViewModelButtonDefinition>
    {
    }
}
