/*
 * Holds one captured meter reading for a client. It keeps device and image details, battery level,
 * the raw and previous counts, usage, planned usage, the monthly total, an alarm flag and the
 * magnified usage. It builds on the alarm close info base and adds soft delete. Every derived
 * quantity is passed into the constructor rather than computed here.
 */
using Zalvotia.Ics.AlarmClose.Infos;
using Zalvotia.Ics.MeterReader.Clients;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Volo.Abp;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.MeterReader.Records;

public class MeterReaderRecord: CloseInfoEntity<Guid>, IMultiTenant, ISoftDelete
{
    public virtual Guid? TenantId { get; set; }

    public virtual Guid ClientId { get; set; }

    [ForeignKey(nameof(ClientId))]
    public MeterReaderClient Client { get; set; }

    /// <summary>
    /// DeviceNo and Words are limited to 64 characters, while the image path and URL below allow
    /// 256.
    /// </summary>
    [MaxLength(MeterReaderDbProperties.MaxLength_Code)]
    public virtual string DeviceNo { get; set; }

    [MaxLength(MeterReaderDbProperties.MaxLength_Code)]
    public virtual string Words { get; set; }

    public virtual DateTime RecordTime { get; set; }

    [MaxLength(MeterReaderDbProperties.MaxLength_Name)]
    public virtual string ImagePath { get; set; }

    [MaxLength(MeterReaderDbProperties.MaxLength_Name)]
    public virtual string ImageUrl { get; set; }

    public virtual int BatteryLevel { get; set; }

    /// <summary>
    /// ABP's soft-delete filter hides rows with true here from default queries.
    /// </summary>
    public virtual bool IsDeleted { get; set; }

    /// <summary>
    /// 当前数（未倍率计算）
    /// </summary>
    public virtual double Num { get; set; }

    /// <summary>
    /// 上一次数
    /// </summary>
    public virtual double LastNum { get; set; }

    /// <summary>
    /// 用电量
    /// </summary>
    public virtual double Value { get; set; }

    /// <summary>
    /// 预用电量
    /// </summary>
    public virtual double PlanValue { get; set; }

    /// <summary>
    /// 月累计用电量
    /// </summary>
    public virtual double MonthSum { get; set; }

    /// <summary>
    /// 是否报警
    /// </summary>
    public virtual bool IsAlarm { get; set; }

    /// <summary>
    /// 倍率
    /// </summary>
    public virtual double Magnification { get; set; }

    /// <summary>
    /// 倍率后的使用量
    /// </summary>
    public virtual double MagnificationValue { get; set; }

    protected MeterReaderRecord()
    {
    }

    /// <summary>
    /// No relation between Num, LastNum, Value, Magnification and MagnificationValue is enforced
    /// here, so the caller must compute them consistently. isDeleted lets a record be created
    /// already hidden.
    /// </summary>
    public MeterReaderRecord(Guid id, Guid? tenantId, Guid clientId, MeterReaderClient client, string deviceNo, string words, DateTime recordTime, string imagePath, string imageUrl, int batteryLevel, bool isDeleted, 
        double num, double lastNum, double value, double planValue, double monthSum, bool isAlarm, double magnification, double magnificationValue) : base(id)
    {
        TenantId = tenantId;
        ClientId = clientId;
        Client = client;
        DeviceNo = deviceNo;
        Words = words;
        RecordTime = recordTime;
        ImagePath = imagePath;
        ImageUrl = imageUrl;
        BatteryLevel = batteryLevel;
        IsDeleted = isDeleted;
        Num = num;
        LastNum = lastNum;
        Value = value;
        PlanValue = planValue;
        MonthSum = monthSum;
        IsAlarm = isAlarm;
        Magnification = magnification;
        MagnificationValue = magnificationValue;
    }
}
