using System;
using UnityEngine;

/// <summary>
/// Row type for the gift table. Its ToString arguments must stay in the same order as the {n}
/// slots.
/// </summary>
public class GiftDataDefine
{
    public string chest_id;
    public int id;
    public int price;
    public int open_rate;
    /// <summary>
    /// money and the exp values are strings, not numbers, and need parsing before any arithmetic.
    /// </summary>
    public string money;
    public string vip_exp;
    public string level_exp;
    public int active_time;

    public override string ToString()
    {
        return string.Format("chest_id: {0}, id: {1}, price: {2},open_rate: {3},money: {4}, vip_exp: {5}, level_exp: {6},active_time: {7}", chest_id, id, price, open_rate, money, vip_exp, level_exp, active_time);
    }
}

/// <summary>
/// Battery table row: three trial-time and unlock-price pairs, each suffix naming one tier.
/// </summary>
public class BatteryDataDefine
{
    public string name;
    public int id;
    public int exp;
    public int  frozen_rate;
    public int  double_money_rate;       //双倍猎鱼金币
    public int  double_damage_rate;      //双倍伤害
    public int  jiguang_rate;            //激光炮
    public int  full_bomb_rate;          //全屏炸弹
    public int  fashe_rate;              //发射几率
    public int  active_time;             //免费试用时间
    public int  need_price;              //免费使用钻石立刻解锁
    public int  active_time2;            //免费试用时间
    public int  need_price2;             //免费使用钻石立刻解锁
    public int  active_time3;            //免费试用时间
    public int  need_price3;             //免费使用钻石立刻解锁
    public override string ToString()
    {
        // The format has fifteen slots, {0} to {14}; adding a field means adding both a slot and
        // an argument in the same order.
        return string.Format("name: {0}, id: {1}, exp: {2},frozen_rate: {3},double_money_rate: {4},double_damage_rate: {5},jiguang_rate: {6},full_bomb_rate: {7},fashe_rate: {8},active_time: {9},need_price: {10},active_time2: {11},need_price2: {12},active_time3: {13},need_price3: {14}",name,id,exp,frozen_rate,double_money_rate,double_damage_rate,jiguang_rate,full_bomb_rate,fashe_rate,active_time,need_price,active_time2,need_price2,active_time3,need_price3);
    }
}

public class FallItemDataDefine
{
    public string name;
    public int id;
    public int need_num;
    public int low_fall;
    public int day_fall_limit;
    public int week_fall_limit;
    /// <summary>
    /// This field name must stay as spelled for name-based JSON mapping to fill it.
    /// </summary>
    public int forevel_fall_limit;
    public int active_time;
    public override string ToString()
    {
        return string.Format("name: {0}, id: {1}, need_num: {2},low_fall: {3},day_fall_limit: {4}, week_fall_limit: {5},forevel_fall_limit: {6},active_time: {7}", name, id, need_num, low_fall, day_fall_limit, week_fall_limit, forevel_fall_limit, active_time);
    }
}

/// <summary>
/// price is an int, while the money amounts are strings.
/// </summary>
public class ShopDataDefine
{
    public string name;
    public int id;     
    public int price;  
    public string money; 
    public string money_first; 
    public string money_normal; 
    public int    pay_id;
    public override string ToString()
    {
        return string.Format("name: {0}, id: {1}, price: {2},money: {3},money_first: {4},money_normal: {5},pay_id:{6}", name, id, price, money, money_first, money_normal, pay_id);
    }
}

/// <summary>
/// The diamond amounts are strings and need parsing before use as numbers.
/// </summary>
public class ShopZsDataDefine
{
    public string name;
    public int id;
    public int  price;    
    public string  zuanshi;    
    public string ewaizuanshi;
    public string zhengchangzuanshi;
    public int    pay_id;
    public override string ToString()
    {
        return string.Format("name: {0}, id: {1}, price: {2},zuanshi: {3},ewaizuanshi: {4},zhengchangzuanshi: {5},pay_id:{6}", name, id, price, zuanshi, ewaizuanshi, zhengchangzuanshi, pay_id);
    }
}

/// <summary>
/// A box row has no ToString, so logging it prints only the type name.
/// </summary>
public class ShopBoxDataDefine
{
    public int id;
    public string mingcheng;
    public string jinbifanwei;
}


/// <summary>
/// type and action are int here, narrower than the long fields of BackpackPropInfo.
/// </summary>
public class ItemDataDefine
{
    public string name;
    public int id;
    public int pic_id;
    public int type;
    public int action;
    public string desc;

    public override string ToString()
    {
        return string.Format("name: {0}, id: {1}, pic_id: {2},type: {3},action: {4},desc: {5}", name, id, pic_id, type, action, desc);
    }
}

/// <summary>
/// jinbi is a string while level and exp are ints.
/// </summary>
public class LevelExpDataDefine
{
    public int level;
    public int exp;
    public string jinbi;

    public override string ToString()
    {
        return string.Format("level: {0}, exp: {1}, jinbi: {2}", level, exp, jinbi);
    }
}

public class SignDataDefine
{
    public int new_day;
    public string reward;
    public int new_add_day;
    public string new_add_money;
    public int nomal_day;
    public string nomal_reward;
    public int nuobao_rate;

    public override string ToString()
    {
        return string.Format("new_day: {0}, reward: {1}, new_add_day: {2},new_add_money: {3},nomal_day: {4}, nomal_reward: {5}, nuobao_rate: {6}", new_day, reward, new_add_day, new_add_money, nomal_day, nomal_reward, nuobao_rate);
    }
}

/// <summary>
/// Novice task row. Most target counts are ints, but huoqujinbvi, money and exp are strings.
/// </summary>
public class NoviceTaskDataDefine
{
    public string name;          
    public int id;               
    public int type;             
    public int  dachengleixing;    
    public int  qiandaocishu;      
    public string  huoqujinbvi;      
    public int  chenggongduobao;   
    public int  xingyun66;         
    public int  chongzhicishu;     
    public int  wakuangcishu;      
    public int  renwushuliang;     
    public int  chongzhjine;       
    public int  yuleibeishu;       
    public int  renwuyulei;        
    public int  suoxushuliang;     
    public string  desc;            
    public string  money;           
    public string  exp;             

	public override string ToString()
	{
		return string.Format("name: {0}, id: {1}, type: {2},dachengleixing: {3},qiandaocishu: {4},huoqujinbvi: {5},chenggongduobao: {6},xingyun66: {7},chongzhicishu: {8},wakuangcishu: {9},renwushuliang: {10},chongzhjine: {11},yuleibeishu: {12},renwuyulei: {13},suoxushuliang: {14},desc: {15},money: {16},exp: {17}", name, id, type, dachengleixing, qiandaocishu, huoqujinbvi, chenggongduobao, xingyun66, chongzhicishu, wakuangcishu, renwushuliang, chongzhjine, yuleibeishu, renwuyulei, suoxushuliang, desc, money, exp);
	}
	
}

/// <summary>
/// The robot fields come in min and max pairs; nothing here makes sure min is no more than max.
/// </summary>
public class DuobaoDataDefine
{
    public string name;                 
    public int id;
    public int need_num;
    public int robot_num_min;
    public int robot_num_max;
    public int robot_min_time;
    public int robot_max_time;
    public int robot_min_num;
    public int robot_max_num;
    public int need_time;
    public int pic_id;
    public int slide_num;
    public int slide_type;   
    public int stock_one_day;
    public int is_online;
    public int channel_robot_num;
    public int pay_win_rate1;
    public int pay_win_rate2;
    public int pay_win_rate3;
    public int pay_win_rate4;
    public int pay_win_rate5;
    /// <summary>
    /// This is the only string field besides name; the rest are ints.
    /// </summary>
    public string  example_url;         
	
	public override string ToString()
	{
		return string.Format("chest_id: {0}, id: {1}, need_num: {2},robot_num_min: {3},robot_num_max: {4},robot_min_time: {5},robot_max_time: {6},robot_min_num: {7}, robot_max_num: {8},need_time: {9},pic_id: {10},slide_num: {11},slide_type: {12},stock_one_day: {13}, is_online: {14}, channel_robot_num: {15},pay_win_rate1: {16},pay_win_rate2: {17},pay_win_rate3: {18},pay_win_rate4: {19}, pay_win_rate5: {20},example_url: {21}", name, id, need_num, robot_num_min, robot_num_max, robot_min_time, robot_max_time, robot_min_num, robot_max_num, need_time, pic_id, slide_num, slide_type, stock_one_day, is_online, channel_robot_num, pay_win_rate1, pay_win_rate2, pay_win_rate3, pay_win_rate4, pay_win_rate5, example_url);
	}
    
}

/// <summary>
/// vip_level is the row's own level value; nothing here links it to the row's position in the list.
/// </summary>
public class VipDataDefine
{      
     public int vip_level;          
     public int need_money_by_one;   
     public int shuangpaoguan;      
     public int need_money_all;      
     /// <summary>
     /// wakuang_gold1 and wakuang_gold2 are strings, but wakuang_gold3 is an int.
     /// </summary>
     public string wakuang_gold1;      
     public string wakuang_gold2;      
     public int wakuang_gold3;       
     public int level_speed_rate;    
     public int xiaopao_rate;        
     public int show_xiaopao_rate;   
     public int fanli;               
     public int dengji;              
     public string jinbi;              
     public int daoju;
     public int xunirenshu_rate1;
     public int xunirenshu_rate2;

     public override string ToString()
     {
         return string.Format("vip_level: {0}, need_money_by_one: {1}, shuangpaoguan: {2},need_money_all: {3},wakuang_gold1: {4},wakuang_gold2: {5},wakuang_gold3: {6}, level_speed_rate: {7},xiaopao_rate: {8},show_xiaopao_rate: {9},fanli: {10},dengji:{11},jinbi:{12},daoju:{13}xunirenshu_rate1: {14},xunirenshu_rate2: {15}", vip_level, need_money_by_one, shuangpaoguan, need_money_all, wakuang_gold1, wakuang_gold2, wakuang_gold3, level_speed_rate, xiaopao_rate, show_xiaopao_rate, fanli, dengji, jinbi, daoju, xunirenshu_rate1, xunirenshu_rate2);
     }
}

public class ZhuangBeiDataDefine
{      
     public string name;                   
     public int ziyuan;                    
     public int id;                        
     public int shifen;                    
     public int yitian;                    
     public int qitian;                    
     public int sanshitian;                
     public int yongjiu;                   
     public int vipzs;                     
     public string wqsm;                  
     public int pay_id;
     public int pay_id2;

     public override string ToString()
     {
         // Prints only part of the fields; ziyuan, shifen, yitian, yongjiu and pay-free time
         // fields are not shown.
         return string.Format("name: {0}, id: {1}, qitian: {2},sanshitian: {3},vipzengsong: {4},wuqichuanshuo: {5},pay_id:{6},pay_id2:{7}", name, id, qitian, sanshitian, vipzs, wqsm,pay_id,pay_id2);
     }
}
public class EggDataDefine
{
    /// <summary>
    /// id is a string here, unlike the int ids of the other tables.
    /// </summary>
    public string id;
    public int czjg;
    public int vipdengji;
    public int czsl;
    public int js;
    public int jx;
    public int vyi;
    public int ver;
    public int vsan;
    public int vsi;
    public string vwu;
    public string vliu;
    public string vqi;
    public string vba;
    public string vjiu;
}

/// <summary>
/// Most values come in min and max pairs held as ints, so any fraction must be stored scaled up.
/// </summary>
public class FishDataDefine
{
    public int  id;
    public string name;
    public int  res_id;
    public int  min_beishu;
    public int  max_beishu;
    public int  min_chipaoshu;
    public int  max_chipaoshu;
    public int  min_speed;
    public int  max_speed;
    public int  die_rate;
    public int  min_blood;
    public int  max_blood;
    public int  max_panduan;
    public int  caijin_rate;
    public int  die_music;
    public string  die_texiao;
    public int  xuanzhuan;
    public int  min_yudui;
    public int  max_yudui;
    public string zhanxiantexiao;
    public int min_refresh_time;
    public override string ToString()
    {
        // max_panduan is not among the printed fields.
        return string.Format("id: {0}, name: {1}, res_id: {2}, min_beishu: {3}, max_beishu: {4}, min_chipaoshu: {5}, max_chipaoshu: {6}, min_speed: {7}, max_speed: {8}, die_rate: {9}, min_blood: {10}, max_blood: {11}, caijin_rate: {12}, die_music: {13}, die_texiao: {14}, xuanzhuan: {15}, min_yudui: {16}, max_yudui: {17}, min_refresh_time: {18}, zhanxiantexiao: {19}", id, name, res_id, min_beishu, max_beishu, min_chipaoshu, max_chipaoshu, min_speed, max_speed, die_rate, min_blood, max_blood, caijin_rate, die_music, die_texiao, xuanzhuan, min_yudui, max_yudui, min_refresh_time, zhanxiantexiao);
    }
}

public class GunDataDefine
{
    public string name;
    public int id;
    public int ziyuanid;
    public int wuqileixing;
    public string paoshengyin;
    public string yuwang;
    public int zidanid;

    public override string ToString()
    {
        return string.Format("name: {0}, id: {1}, ziyuanid: {2}, wuqileixing: {3}, paoshengyin: {4}, yuwang: {5}, zidanid: {6}", name, id, ziyuanid, wuqileixing, paoshengyin, yuwang, zidanid);
    }
}

/// <summary>
/// Each row carries one sensitive-word string.
/// </summary>
public class MinganCiDefinne
{
    public string minganci;

     public override string ToString()
     {
         return string.Format("minganci:{0}",minganci);
     }
}

/// <summary>
/// lv, exp and gunNum are not in the ToString output, which prints only the first three fields.
/// </summary>
public class GunLvDataDefine : ICloneable
{
    public int      battery_level;
    public int      bullet_exp;
    public int      paoguanshuliang;
    public int      lv;
    public int      exp;
    public int      gunNum;

    public override string ToString()
    {
        return string.Format("battery_level: {0}, bullet_exp: {1}, paoguanshuliang: {2}",battery_level,bullet_exp,paoguanshuliang);
    }

    public object Clone()
    {
        // A shallow copy; because every field is an int, the clone is fully separate from the
        // original.
        return this.MemberwiseClone();
    }
}

public class UnlockGunDataDefine
{
    public int  dengji;
    public int zuanshi;
    public int jine;
    public string jinbi;
}
 
/// <summary>
/// Holds six int gailv weights and a shangxian cap; nothing here says the weights must add up to a
/// set total.
/// </summary>
public class LotteryDataDefine
{
    public int id;
    public string choujiang;
    public int jisha;
    public int jifen;
    public string jiangjuan;
    public string jiangjuann;
    public string zuanshi;
    public string jinbi;
    public string jinbier;
    public string jinbiersan;
    public int gailvyi;
    public int gailver;
    public int gailvsan;
    public int gailvsi;
    public int gailvwu;
    public int gailvliu;
    public int shangxian;
}
