/*
 * Defines the tenant-scoped, fully audited record of one meter client, with its code and name, a
 * capture schedule, its current reading, a remark, a message push group and a magnification
 * factor. The schedule is an interval in days plus a time of day split into separate hour, minute
 * and second fields. The public constructor sets every field from its arguments. The protected one
 * leaves the fields at their defaults for materialization.
 */
using System;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;
using Volo.Abp;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalvotia.Ics.MeterReader.Clients;

public class MeterReaderClient: FullAuditedEntity<Guid>, IMultiTenant
{
    /// <summary>
    /// ABP's multi-tenancy filter uses this value to limit queries to the current tenant; null
    /// marks a host-owned client.
    /// </summary>
    public virtual Guid? TenantId { get; set; }

    [Required]
    [MaxLength(MeterReaderDbProperties.MaxLength_Name)]
    public virtual string Code { get; set; }

    [Required]
    [MaxLength(MeterReaderDbProperties.MaxLength_Name)]
    public virtual string Name { get; set; }

    /// <summary>
    /// 数据采集时间间隔（天数）
    /// </summary>
    public virtual int CaptureIntervalDays { get; set; }

    /// <summary>
    /// 数据采集时间-小时
    /// </summary>
    public virtual int CaptureTimeHour { get; set; } = 0;

    /// <summary>
    /// 数据采集时间-分钟
    /// </summary>
    public virtual int CaptureTimeMinute { get; set; } = 0;

    /// <summary>
    /// 数据采集时间-秒
    /// </summary>
    public virtual int CaptureTimeSecond { get; set; } = 0;

    /// <summary>
    /// 当前度数
    /// </summary>
    public virtual double CurrentValue { get; set; }

    [MaxLength(MeterReaderDbProperties.MaxLength_Text)]
    public virtual string Remark { get; set; }

    /// <summary>
    /// 消息推送的组id
    /// </summary>
    public virtual Guid? MessageCenterGroupId { get; set; }

    /// <summary>
    /// 倍率值
    /// </summary>
    public virtual double Magnification { get; set; }

    /// <summary>
    /// Instances built this way keep hour, minute and second at 0 from their initializers until
    /// they are set.
    /// </summary>
    protected MeterReaderClient()
    {

    }

    /// <summary>
    /// The name argument comes before code, and both are strings, so swapped arguments still
    /// compile. Values are stored unchecked, so an hour of 25 is kept as given.
    /// </summary>
    public MeterReaderClient(Guid id, Guid? tenantId, string name, string code, int captureIntervalDays, int captureTimeHour,
        int captureTimeMinute, int captureTimeSecond, double currentValue, Guid? messageCenterGroupId, 
        string remark, double magnification) : base(id)
    {
        TenantId = tenantId;
        Name = name;
        Code = code;
        CaptureIntervalDays = captureIntervalDays;
        CaptureTimeHour = captureTimeHour;
        CaptureTimeMinute = captureTimeMinute;
        CaptureTimeSecond = captureTimeSecond;
        CurrentValue = currentValue;
        Remark = remark;
        MessageCenterGroupId = messageCenterGroupId;
        Magnification = magnification;
    }
}
