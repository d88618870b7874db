/*
 * Carries the reply about novice task state: a success flag, a failure code and text, the task
 * progress value and a fish count. setData casts the decoded m_754_toc and overwrites all five
 * fields. The properties and set methods let callers change single values afterward.
 */
using UnityEngine;
using System;

public class ResponseNewTaskMsg :ResponseMsgBase
{
	private bool is_succ;
	private int fail_index;
	private string fail_reason;

	//新手任务进度
	int novice_task_info;
	//新手任务鱼类
	int novice_task_fish_num;

	public ResponseNewTaskMsg()
	{
		is_succ = false;
		fail_index = 0;
		fail_reason = string.Empty;
		novice_task_info = 0;
		novice_task_fish_num = 0;

	}

	public int Novice_task_info
	{
		get{ return novice_task_info;}
		set{novice_task_info = value;}
	}

	public int Novice_task_fish_num
	{
		get{ return novice_task_fish_num;}
		set{novice_task_fish_num = value;}
	}

	public void setIsSucc(bool isSuc)
	{
		is_succ = isSuc;
	}
	
	public bool getIsSucc()
	{
		return is_succ;
	}
	
	public void setFailIndex(int index)
	{
		fail_index = index;
	}
	
	public int getFailIndex()
	{
		return fail_index;
	}
	
	public void setFailReason(string str)
	{
		fail_reason = str;
	}
	
	public string getFailReason()
	{
		return fail_reason;
	}
	
	public override void setData(System.Object obj)
	{
		// Every field is overwritten here, so values stored earlier through the setters or
		// properties are lost.
		MyProto.m_754_toc	response = (MyProto.m_754_toc)obj;
		is_succ = response.is_succ;
		fail_index = response.fail_index;
		fail_reason = response.fail_reason;
		novice_task_info = response.novice_task_info;
		novice_task_fish_num = response.novice_task_fish_num;
	}
}
