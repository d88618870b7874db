using System.Collections.Generic;

/// <summary>
/// Backpack view state: the selected item tag, the property list and a name.
/// </summary>
public class Backpack : ModelsBase
{
    private int m_SelectItemTag;
    /// <summary>
    /// Created once and never replaced, so any reference taken from the getter stays valid after
    /// later assignments.
    /// </summary>
    private List<BackpackPropInfo> m_PropList = new List<BackpackPropInfo>();
    private string m_Name;

    public Backpack()
    {
    }

    public int SelectItemTag
    {
        get { return m_SelectItemTag; }
        set { this.m_SelectItemTag = value; }
    }

    public List<BackpackPropInfo> PropList
    {
        get { return m_PropList; }
        set
        {
            // Clear runs before the copy, so the value must be a different list from the one the
            // getter returns; passing that same list leaves it empty. A null value throws here,
            // after the old contents are already gone.
            this.m_PropList.Clear();
            foreach (BackpackPropInfo  item in value)
            {
                this.m_PropList.Add(item);
            }
        }
    }

    public string Name
    {
        get { return m_Name; }
        set { this.m_Name = value; }
    }
}
