/*
 * Option lists for card editing dropdowns: type, race, attribute and archetype.
 */
namespace ZALVOTRO.Shared
{
    public class ManageCardModel
    {
        public List<SelectDropDown> TypeList { get; set; }
        public List<SelectDropDown> RaceList { get; set; }
        public List<SelectDropDown> AttributeList { get; set; }
        public List<SelectDropDown> ArchetypeList { get; set; }
    }
}
