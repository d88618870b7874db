/*
 * Holds a player's task data as a ModelsBase model: an activity value, a reward array, and lists
 * of daily, weekly and weekly-reward entries built from MyProto types, all reached through plain
 * get/set properties.
 */
using System.Collections.Generic;
using UnityEngine;
using MyProto;
/// <summary>
/// 任务数据
/// </summary>
public class Task : ModelsBase
{
	private int m_Activity;
	/// <summary>
	/// The array starts as three zeroed slots, but the setter replaces the whole array, so the
	/// caller decides its length.
	/// </summary>
	private int[] m_ActivityReward=new int[3];
	private List<DaysTaskInfos.TaskList> m_DaysTaskInfos;
	private List<WeekTaskInfos.TaskList> m_WeekTaskInfos;
	private List<WeekRewardInfos.TaskList> m_WeekRewardsInfos;
	public int Activity
	{
		set { m_Activity = value; }
		get { return m_Activity; }
	}
	public int[] ActivityReward
	{
		set { m_ActivityReward = value; }
		get { return m_ActivityReward; }
	}
	/// <summary>
	/// The getter returns the stored list itself, so changes a caller makes to it change this
	/// model.
	/// </summary>
	public List<DaysTaskInfos.TaskList> DaysTaskInfos
	{
		set { m_DaysTaskInfos = value; }
		get { return m_DaysTaskInfos; }
	}
	public List<WeekTaskInfos.TaskList> WeekTaskInfos
	{
		set { m_WeekTaskInfos = value; }
		get { return m_WeekTaskInfos; }
	}
	public List<WeekRewardInfos.TaskList> WeekRewardInfos
	{
		set { m_WeekRewardsInfos = value; }
		get { return m_WeekRewardsInfos; }
	}
}
