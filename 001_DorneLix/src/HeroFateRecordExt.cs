/*
 * Extension methods that build display text for hero fate records, resolving string keys through
 * StringTable and linked ids through TableManager tables. Description picks one side of a
 * '|'-split localized text, and the name methods turn an equipment id or a list of hero ids into
 * localized names, checking HeroManager for the user's heroes.
 */
namespace DorneLix
{
    using System.Text;
    using DorneLix.Table;

    public static class HeroFateRecordExt
    {
        public static string Description(this table.HeroFateRecord record, bool forHero)
        {
            string desc = StringTable.getValue(record.desc);
            string[] list = desc.Split('|');
            // Split returns at least one part, so the hero side is the first part; "A|B" gives "A"
            // or "B", while "A" gives "A" both ways because the other side falls through to the
            // whole text.
            if (forHero && list.Length > 0)
            {
                return list[0];
            }
            if (!forHero && list.Length > 1)
            {
                return list[1];
            }
            return desc;
        }

        public static string GetEquipFateName(this table.HeroFateRecord record)
        {
            // Zero or a negative id means no linked equipment, and an id with no record also gives
            // an empty string.
            if (record.equip_fate > 0)
            {
                var r = TableManager.Instance.equip_item_.GetRecord(record.equip_fate);
                if (r != null)
                {
                    return StringTable.getValue(r.name);
                }
            }
            return string.Empty;
        }

        public static string GetHeroFateName(this table.HeroFateRecord record)
        {
            if (record.hero_fate.Count > 0)
            {
                StringBuilder name = new StringBuilder();
                for (int i = 0; i < record.hero_fate.Count; i++)
                {
                    var r = TableManager.Instance.hero_.GetRecord(record.hero_fate[i]);
                    if (r == null)
                    {
                        continue;
                    }
                    // A hero id with no table record, or a hero the user does not hold, adds no
                    // name.
                    UserHero userHero = HeroManager.Instance.GetUserHeroByID(r.id);
                    if (userHero == null)
                    {
                        continue;
                    }
                    if (!userHero.IsActive)
                    {
                        name.Append(StringTable.getValue(r.name));
                    }
                    else
                    {
                        // Active heroes are wrapped in a colour tag closed by [-]; inactive ones
                        // stay plain.
                        name.AppendFormat("[ffba00]{0}[-]", StringTable.getValue(r.name));
                    }
                    if (i != record.hero_fate.Count - 1)
                    {
                        name.Append("，");
                    }
                }

                return name.ToString();
            }
            return string.Empty;
        }
    }
}
