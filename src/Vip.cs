/*
 * Holds a player's VIP level, the experience for the next level and the total recharge amount as
 * plain ModelsBase properties.
 */
using UnityEngine;
public class Vip : ModelsBase
{
	private int m_VipLv;
	private int m_NextVipExp;
	private int m_RechargeAmount;

	public int VipLv
	{
		set { m_VipLv = value; }
		get { return m_VipLv; }
	}
	public int NextVipExp
	{
		set { m_NextVipExp = value; }
		get { return m_NextVipExp; }
	}
	public int RechargeAmount
	{
		set { m_RechargeAmount = value; }
		get { return m_RechargeAmount; }
	}
}
