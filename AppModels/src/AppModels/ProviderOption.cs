/*
 * Pairs a display name, which can be changed later, with an index that is fixed by the constructor
 * and can only be read.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace AppModels
{
    [Preserve(AllMembers = true)]
    public class ProviderOption
    {
        private readonly int index;

        public ProviderOption(string name, int _index)
        {
            OptionName = name;
            index = _index;
        }
        public string OptionName { get; set; }

        public int Index { get { return index; } }
    }
}
