/*
 * Starts a real ABP application from MeterReaderDomainModule to check which modules load and that
 * the settings provider is in the container, then checks the table and connection constants and
 * validates built entities through data annotations. NewClient and NewRecord fill every
 * constructor argument with fixed values so that each test changes only the field under test.
 * Errors reduces validation results to member names, so each assertion compares an exact list. The
 * only shared state is the static TenantId.
 */
using System.ComponentModel.DataAnnotations;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.MultiTenancy;
using Xunit;
using Zalvotia.Ics.AlarmClose.Infos;
using Zalvotia.Ics.MeterReader.Clients;
using Zalvotia.Ics.MeterReader.Records;
using Zalvotia.Ics.MeterReader.Settings;

namespace Zalvotia.Ics.MeterReader.Tests;

/// <summary>
/// The module as an ABP application loads it, and the rules its entities carry.
/// </summary>
public class MeterReaderDomainTests
{
    /// <summary>
    /// Created once for the test class and passed to every entity, so the plan test can compare the
    /// tenant it reads back with this value.
    /// </summary>
    private static readonly Guid TenantId = Guid.NewGuid();

    [Fact]
    public void Module_loads_with_its_dependencies_and_registers_the_settings_provider()
    {
        using var application = AbpApplicationFactory.Create<MeterReaderDomainModule>();
        application.Initialize();

        var modules = application.Modules.Select(m => m.Type.Name).ToList();
        // The list is compared in order, so adding a dependency or changing the dependency order
        // breaks this assertion.
        Assert.Equal(["AbpDddDomainModule", "MeterReaderDomainSharedModule", "AlarmCloseDomainModule", "MeterReaderDomainModule"], modules);
        Assert.NotNull(application.ServiceProvider.GetService<MeterReaderSettingDefinitionProvider>());
        // The settings group is expected to share its name with the connection string, which the
        // next test expects to be "MeterReader".
        Assert.Equal(MeterReaderDbProperties.ConnectionStringName, MeterReaderSettings.GroupName);
    }

    [Fact]
    public void Db_properties_name_the_tables_and_connection()
    {
        Assert.Equal("Ics", MeterReaderDbProperties.DbTablePrefix);
        Assert.Null(MeterReaderDbProperties.DbSchema);
        Assert.Equal("MeterReader", MeterReaderDbProperties.ConnectionStringName);
    }

    [Fact]
    public void Client_passes_validation_and_takes_name_before_code()
    {
        var client = NewClient("Office block", "M-001", "Main meter");

        Assert.Empty(Errors(client));
        Assert.Equal("Office block", client.Name);
        Assert.Equal("M-001", client.Code);
    }

    [Theory]
    [InlineData("", "M-001", 0, "Name")]
    [InlineData("Office block", "", 0, "Code")]
    [InlineData("Office block", "M-001", MeterReaderDbProperties.MaxLength_Text + 1, "Remark")]
    public void Client_is_turned_away_without_name_or_code_or_with_a_long_remark(string name, string code, int remarkLength, string member)
    {
        // Each case expects exactly one member name, and Assert.Equal compares whole lists, so any
        // extra error fails the case; for example, a remark of MaxLength_Text + 1 characters is
        // one over the limit and should flag only Remark.
        Assert.Equal([member], Errors(NewClient(name, code, new string('r', remarkLength))));
    }

    [Fact]
    public void Plan_passes_validation_and_is_tenant_scoped()
    {
        var client = NewClient("Office block", "M-001", null);
        var plan = new MeterReaderPlan(Guid.NewGuid(), TenantId, client.Id, client, new DateTime(2026, 12, 1), 120);

        Assert.Empty(Errors(plan));
        // The cast checks that the plan implements IMultiTenant and returns the tenant passed to
        // its constructor.
        Assert.Equal(TenantId, ((IMultiTenant)plan).TenantId);
    }

    [Fact]
    public void Record_is_a_soft_deletable_close_info_entity_with_the_clients_multiplier()
    {
        // A deleted record is expected to stay valid, because soft deletion only sets a flag.
        var record = NewRecord("DEV-17", isDeleted: true);

        Assert.Empty(Errors(record));
        Assert.IsAssignableFrom<CloseInfoEntity<Guid>>(record);
        Assert.True(((ISoftDelete)record).IsDeleted);
        // NewRecord passes client.Magnification into the record, so this checks that the record
        // keeps that value.
        Assert.Equal(record.Client.Magnification, record.Magnification);
    }

    [Fact]
    public void Record_is_turned_away_with_a_long_device_number()
    {
        // One character over MaxLength_Code, with everything else valid, so DeviceNo should be the
        // only failing member.
        Assert.Equal(["DeviceNo"], Errors(NewRecord(new string('d', MeterReaderDbProperties.MaxLength_Code + 1), isDeleted: false)));
    }

    private static MeterReaderClient NewClient(string name, string code, string remark)
    {
        // Everything except name, code and remark is fixed, and those values pass validation on
        // their own.
        return new MeterReaderClient(Guid.NewGuid(), TenantId, name, code, 1, 8, 30, 0, 1520.5, null, remark, 40);
    }

    private static MeterReaderRecord NewRecord(string deviceNo, bool isDeleted)
    {
        var client = NewClient("Office block", "M-001", null);
        return new MeterReaderRecord(Guid.NewGuid(), TenantId, client.Id, client, deviceNo, "1523.5", new DateTime(2026, 12, 13), "images/1.jpg",
            "/images/1.jpg", 87, isDeleted, 1523.5, 1520.5, 3, 4, 57, false, client.Magnification, 3 * client.Magnification);
    }

    private static List<string> Errors(object entity)
    {
        var results = new List<ValidationResult>();
        Validator.TryValidateObject(entity, new ValidationContext(entity), results, validateAllProperties: true);
        // SelectMany flattens the names, so a result that names no member adds nothing and one
        // that names two adds both.
        return results.SelectMany(r => r.MemberNames).ToList();
    }
}
