/// <summary>
/// Holds a stage's ID, name and firm ID as plain read/write properties; a new instance starts with
/// 0, an empty string and 0.
/// </summary>
public class BO_master_stage
{
    int _stageid = 0;
    string _stagename = string.Empty;
    int _firmid=0;
	public BO_master_stage()
	{
	}

    public int StageID
    {
        get { return _stageid; }
        set { _stageid = value; }
    }
    public int Firmid
    {
        get { return _firmid; }
        set { _firmid = value; }
    }
    public string StageName
    {
        get { return _stagename; }
        set { _stagename = value; }
    }
}
