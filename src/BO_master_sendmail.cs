/// <summary>
/// Holds one firm's outgoing mail settings as plain get/set properties with no validation: SMTP
/// host, a port kept as a string, an SSL flag, sender address, password and firm id. Strings start
/// empty, Firmid at 0 and EnableSSL at false, so an unset object reports those defaults.
/// </summary>
public class BO_master_sendmail
{
    string _smtphost = string.Empty, _smtpport = string.Empty, _emailid = string.Empty, _password = string.Empty;
    int _firmid = 0;
    bool _enablessl = false;

	public BO_master_sendmail()
	{
    }

    #region property

    public string Smtphost
    {
        get { return _smtphost; }
        set { _smtphost = value; }
    }

    public string Smtpport
    {
        get { return _smtpport; }
        set { _smtpport = value; }
    }

    public bool EnableSSL
    {
        get { return _enablessl; }
        set { _enablessl = value; }
    }

    public string Emailid
    {
        get { return _emailid; }
        set { _emailid = value; }
    }

    public string Password
    {
        get { return _password; }
        set { _password = value; }
    }

    public int Firmid
    {
        get { return _firmid; }
        set { _firmid = value; }
    }
    #endregion
}
