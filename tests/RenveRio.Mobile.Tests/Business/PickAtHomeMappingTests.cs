/*
 * Checks the plain mappings between booking values and the pickup API: place, parcel size and
 * product code enums, payment card brands, and the error codes carried by pickup customer
 * exceptions. Two enums share the name ParcelSizeType, hence the aliases.
 */
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Services;
using RenveRio.Mobile.Business.Services.AVGK.Dto.Enum;
using RenveRio.Mobile.Business.Services.Hub.Exceptions;
using RenveRio.Mobile.Business.Services.PickAtHome.V2;
using RenveRio.Mobile.Business.Services.PickAtHomeV2.Mapper;
using AvgkParcelSizeType = RenveRio.Mobile.Business.Services.AVGK.Dto.Enum.ParcelSizeType;
using ParcelSizeType = RenveRio.Mobile.Business.Services.PickAtHome.V2.ParcelSizeType;

namespace RenveRio.Mobile.Tests.Business;

public class PickAtHomeMappingTests
{
    [Fact]
    public void BookingValuesMapOntoThePickupApiWithFixedDefaults()
    {
        // Values without a counterpart fall back to defaults: ByArrangement and null give an
        // UNKNOWN place, a null size gives MEDIUM, and SIGNATURE maps to ECO.
        Assert.Equal(PlaceType.STORAGE_BOX_DEPOSITED, EnumMappings.ToPlaceType(CollectionLocation.STORAGE_BOX_DEPOSITED));
        Assert.Equal(PlaceType.UNKNOWN, EnumMappings.ToPlaceType(CollectionLocation.ByArrangement));
        Assert.Equal(PlaceType.UNKNOWN, EnumMappings.ToPlaceType(null));

        Assert.Equal(ParcelSizeType.LARGE, EnumMappings.ToParcelSizeType(AvgkParcelSizeType.LARGE));
        Assert.Equal(ParcelSizeType.MEDIUM, EnumMappings.ToParcelSizeType(null));

        Assert.Equal(ProductCodeType.PRI, EnumMappings.ToProductCodeType(IdentifierType.PRIORITY));
        Assert.Equal(ProductCodeType.ECO, EnumMappings.ToProductCodeType(IdentifierType.SIGNATURE));
    }

    /// <summary>
    /// A brand with no shared counterpart, such as E_WALLET, becomes UNKNOWN.
    /// </summary>
    [Theory]
    [InlineData(PaymentBrandType.POSTFINANCECARD, CreditCardBrandType.POSTFINANCE)]
    [InlineData(PaymentBrandType.VISA, CreditCardBrandType.VISA)]
    [InlineData(PaymentBrandType.E_WALLET, CreditCardBrandType.UNKNOWN)]
    public void ParcelCardBrandsMapOntoTheSharedBrands(PaymentBrandType brand, CreditCardBrandType expected)
        => Assert.Equal(expected, brand.ToCreditCartBrandType());

    /// <summary>
    /// The code string picks the error kind, and unknown codes and null both give UNKNOWN; the
    /// null-forgiving operator lets the null row reach the constructor.
    /// </summary>
    [Theory]
    [InlineData("17", PickPostCustomerErrorCode.CUSTOMER_NUMBER_ALREADY_EXISTS)]
    [InlineData("20", PickPostCustomerErrorCode.SAME_REQUEST_IN_PARALLEL)]
    [InlineData("99", PickPostCustomerErrorCode.UNKNOWN)]
    [InlineData(null, PickPostCustomerErrorCode.UNKNOWN)]
    public void PickupCustomerErrorCodesMapOntoErrorKinds(string? code, PickPostCustomerErrorCode expected)
        => Assert.Equal(expected, new PickPostCustomerApiException(code!, "description", "message").ErrorCode);
}
