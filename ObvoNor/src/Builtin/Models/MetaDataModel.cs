/*
 * Holds the mapping-label and variable lists; the switch-case and while dialogs read variable
 * texts from it when it is their metadata.
 */
using System.Collections.Generic;
using ObvoNor.Modules.Entities.TestCase;

namespace ObvoNor.Modules.Builtin.Models
{
    public class MetaDataModel
    {
        public List<MappingLabelItem> Mappings { get; set; }

        public List<VariableItem> Variables { get; set; }
    }
}
