/*
 * A plain data holder for one item master row, carrying item code, name, type, HS code, stock,
 * packing unit and opening balance for a firm. Each property reads and writes its own private
 * field with no checks.
 */
using System;
using System.Web;

/// <summary>
/// Summary description for BO_master_item
/// </summary>
public class BO_master_item
{
    #region Attributes
    private decimal _itemjobworkmajuri = 0;
    private string _hscode = String.Empty;
    private decimal _stock = 0;
    private int _itemid = 0;
    private int _firmid = 0;
    private string _itemcode = String.Empty;
    private string _itemname = String.Empty;
    private string _itemtype = String.Empty;
    private int _packingunit = 0;
    private string _description = String.Empty;
    /// <summary>
    /// New items start active.
    /// </summary>
    private bool _isactive = true;
    private decimal _openingbalance = 0;
    #endregion
	#region Properties
public decimal Itemjobworkmajuri
	{
		get { return _itemjobworkmajuri;}
		set { _itemjobworkmajuri = value;}
	}
	public string Hscode
	{
		get { return _hscode;}
		set { _hscode = value;}
	}
    public decimal Stock
	{
        get { return _stock; }
        set { _stock = value; }
	}
	public int Itemid
	{
		get { return _itemid;}
		set { _itemid = value;}
	}
	public int Firmid
	{
		get { return _firmid;}
		set { _firmid = value;}
	}
	public string Itemcode
	{
		get { return _itemcode;}
		set { _itemcode = value;}
	}
	public string Itemname
	{
		get { return _itemname;}
		set { _itemname = value;}
	}
	public string Itemtype
	{
		get { return _itemtype;}
		set { _itemtype = value;}
	}
	public int Packingunit
	{
		get { return _packingunit;}
		set { _packingunit = value;}
	}
	public string Description
	{
		get { return _description;}
		set { _description = value;}
	}
	public bool IsActive
	{
		get { return _isactive;}
		set { _isactive = value;}
	}
	public decimal Openingbalance
	{
		get { return _openingbalance;}
		set { _openingbalance = value;}
	}
	#endregion
}
