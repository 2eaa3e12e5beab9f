/*
 * Text box definitions keyed by name; adding a key twice throws.
 */
using System.Collections.Generic;

namespace PelroTro.ViewModelSupport
{
    public sealed class ViewModelTextboxDefinitions : Dictionary<string, ViewModelTextboxDefinition>
    {
    }
}
