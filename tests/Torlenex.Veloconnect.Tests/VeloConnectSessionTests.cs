/*
 * Drives the veloconnect session client against FakeVeloServer and checks both sides: what the
 * session reads from the answers, and what it sent according to the logged GET lines and the
 * posted XML. Every test connects through Connect, which fetches the profile by GET first, so
 * Posted holds only the later POSTs in call order. Covered are profile features and properties,
 * paged text search with rollback on dispose, and order creation and finishing in one transaction.
 * Also covered are classification schemes, the status probe, error codes, unsupported transactions
 * and a failing result page.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Torlenex.Veloconnect;
using Torlenex.Veloconnect.Exceptions;
using Torlenex.Veloconnect.Model.Order1_1;
using Xunit;
using static FakeVeloServer;

public class VeloConnectSessionTests
{
    private static readonly XNamespace Vct = "urn:veloconnect:transaction-1.0";
    private static readonly XNamespace Vcc = "urn:veloconnect:catalog-1.1";
    private static readonly XNamespace Vco = "urn:veloconnect:order-1.1";

    /// <summary>
    /// Profile shared by most tests. It lists text search with both URL and XML-POST bindings, plus
    /// rollback, order and the classification operation, with properties for the backlog level and
    /// the expected delivery days.
    /// </summary>
    private static readonly string SearchProfile = Profile(
        Impl("Transaction", "TextSearch", "URL") + Impl("Transaction", "TextSearch") + Impl("Operation", "Rollback") +
        Impl("Transaction", "Order") + Impl("Operation", "GetClassificationScheme"),
        "<Property><Key>Order.Backlog</Key><Value>line</Value></Property><Property><Key>Order.ExpectingDelivery</Key><Value>14</Value></Property>");

    /// <summary>
    /// Connects with a fixed buyer id and password in test mode, so requests carry IsTest.
    /// </summary>
    private static IVeloConnectSession Connect(FakeVeloServer server, bool loadBindings = true) =>
        new VeloConnectContext().Connect(server.Url, "K-100", "geheim", isTest: true, loadBindings: loadBindings);

    [Fact]
    public void Connect_loads_the_profile_by_get_with_credentials_and_reads_features_and_properties()
    {
        using var server = new FakeVeloServer(key => key == "GetProfileRequest" ? SearchProfile : null);
        var session = Connect(server);

        // Connecting sends exactly one request, a GET for the profile with the buyer id, password
        // and test flag in the query.
        var request = Assert.Single(server.Requests);
        Assert.StartsWith("GET /vc/?RequestName=GetProfileRequest&", request);
        Assert.Contains("BuyersID=K-100", request);
        Assert.Contains("Password=geheim", request);
        Assert.Contains("IsTest=true", request);
        Assert.Equal("Rad GmbH", session.Seller.Value);
        // Only the listed transactions and operations become flags: TextSearch shows up as
        // ProductSearch and Order as Orders.
        Assert.Equal(SupportedFeatures.ProductSearch | SupportedFeatures.Rollback | SupportedFeatures.Orders | SupportedFeatures.GetClassificationScheme, session.Supports);
        // The Order.Backlog value line becomes ItemLevel.Line, and Order.ExpectingDelivery becomes
        // the integer 14.
        Assert.Equal(ItemLevel.Line, session.OrderBacklog);
        Assert.Equal(14, session.OrderExpectingDelivery);
        // The profile has no property for availability or delivery date, so these are the values
        // the session falls back to.
        Assert.True(session.OrderAvailability);
        Assert.Null(session.OrderDeliveryDate);
    }

    [Fact]
    public void Text_search_posts_requests_pages_item_details_and_rolls_back_on_dispose()
    {
        // Each request key maps to a canned answer, and any other key gets null, which the server
        // turns into an empty element.
        using var server = new FakeVeloServer(key => key switch
        {
            "GetProfileRequest" => SearchProfile,
            "CreateTextSearchRequest" => $"<vcc:CreateTextSearchResponse {Ns}><vct:ResponseCode>200</vct:ResponseCode><vct:TransactionID>T1</vct:TransactionID><vcc:TotalCount>2</vcc:TotalCount></vcc:CreateTextSearchResponse>",
            "SearchResultRequest" => $"<vcc:SearchResultResponse {Ns}><vct:ResponseCode>200</vct:ResponseCode><vct:TransactionID>T1</vct:TransactionID><vcc:TotalCount>2</vcc:TotalCount>" +
                "<vco:ItemDetail><cac:SellersItemIdentification><cac:ID>A1</cac:ID></cac:SellersItemIdentification><vcc:Availability><vcc:Code>available</vcc:Code><vcc:AvailableQuantity>5</vcc:AvailableQuantity></vcc:Availability></vco:ItemDetail>" +
                "<vco:ItemDetail><cac:SellersItemIdentification><cac:ID>A2</cac:ID></cac:SellersItemIdentification></vco:ItemDetail></vcc:SearchResultResponse>",
            "RollbackRequest" => $"<vct:RollbackResponse {Ns}><vct:ResponseCode>200</vct:ResponseCode></vct:RollbackResponse>",
            _ => null,
        });
        var session = Connect(server);

        ItemDetail[] items;
        // Leaving the using block ends the search, which posts a rollback for its transaction,
        // checked as the third post.
        using (var search = session.FindProducts("kette"))
        {
            Assert.Equal(2, search.TotalCount);
            // TotalCount 2 fits in one page of 50, so only one result request is posted before the
            // rollback.
            items = search.GetAllItemsDetails().ToArray();
            Assert.Null(search.Exceptions);
        }

        Assert.Equal(new[] { "A1", "A2" }, items.Select(x => x.SellersItemIdentification.Id.Value));
        Assert.Equal(AvailabilityCodeType.Available, items[0].Availability.Code);
        Assert.Equal(5m, items[0].Availability.AvailableQuantity.Value);
        var create = server.Posted[0].Root;
        Assert.Equal(Vcc + "CreateTextSearchRequest", create.Name);
        Assert.Equal("K-100", create.Element(Vct + "BuyersID").Value);
        Assert.Equal("geheim", create.Element(Vct + "Credential").Element(Vct + "Password").Value);
        // The search string is sent with a space in front of the term.
        Assert.Equal(" kette", create.Element(Vcc + "SearchString").Value);
        var page = server.Posted[1].Root;
        // The page request carries the transaction id from the create response, start index 0,
        // page size 50 and the ITEM_DETAIL format.
        Assert.Equal(new[] { "T1", "0", "50", "ITEM_DETAIL" }, new[] { page.Element(Vct + "TransactionID").Value, page.Element(Vcc + "StartIndex").Value, page.Element(Vcc + "Count").Value, page.Element(Vcc + "ResultFormat").Value });
        Assert.Equal("T1", server.Posted[2].Root.Element(Vct + "TransactionID").Value);
        Assert.Equal(Vct + "RollbackRequest", server.Posted[2].Root.Name);
    }

    [Fact]
    public void Order_is_created_with_its_lines_and_finished_in_the_same_transaction()
    {
        using var server = new FakeVeloServer(key => key switch
        {
            "GetProfileRequest" => SearchProfile,
            "CreateOrderRequest" => $"<vco:OrderResponse {Ns}><vct:ResponseCode>200</vct:ResponseCode><vct:TransactionID>T9</vct:TransactionID><vco:OrderResponseLine><cbc:Quantity>2</cbc:Quantity></vco:OrderResponseLine></vco:OrderResponse>",
            "FinishOrderRequest" => $"<vco:FinalOrderResponse {Ns}><vct:ResponseCode>200</vct:ResponseCode><vct:TransactionID>T9</vct:TransactionID><vco:OrderHeader><vco:OrderID>O-77</vco:OrderID></vco:OrderHeader></vco:FinalOrderResponse>",
            _ => null,
        });
        var session = Connect(server);

        // backlogIndicator true is written as BacklogIndicator true on the order line, checked
        // below.
        var order = session.CreateOrder("A1", 2m, backlogIndicator: true);
        // Finish posts the finish request in the same transaction and returns the final response,
        // whose header carries the order id.
        var final = Assert.IsType<FinalOrderResponse>(order.Finish());

        Assert.Equal("O-77", final.OrderHeader.OrderId);
        var line = server.Posted[0].Root.Element(Vco + "OrderRequestLine");
        XNamespace cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0";
        XNamespace cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0";
        Assert.Equal("A1", line.Element(cac + "SellersItemIdentification").Element(cac + "ID").Value);
        Assert.Equal("2", line.Element(cbc + "Quantity").Value);
        Assert.Equal("true", line.Element(cbc + "BacklogIndicator").Value);
        // No buyer item id is given, so that element is left out of the line.
        Assert.Null(line.Element(cac + "BuyersItemIdentification"));
        Assert.Equal("true", server.Posted[0].Root.Element(Vct + "IsTest").Value);
        // The finish request reuses T9, the transaction id returned by the create response.
        Assert.Equal("T9", server.Posted[1].Root.Element(Vct + "TransactionID").Value);
    }

    [Fact]
    public void Classification_schemes_are_read_from_the_response()
    {
        using var server = new FakeVeloServer(key => key switch
        {
            "GetProfileRequest" => SearchProfile,
            "GetClassificationSchemeRequest" => $"<vcc:GetClassificationSchemeResponse {Ns}><vct:ResponseCode>200</vct:ResponseCode><vcc:ClassificationScheme><vcc:ClassificationSchemeID>WG</vcc:ClassificationSchemeID>" +
                "<vcc:ClassificationSchemeGroup><vcc:ID>10</vcc:ID><vcc:Description>Ketten</vcc:Description></vcc:ClassificationSchemeGroup></vcc:ClassificationScheme></vcc:GetClassificationSchemeResponse>",
            _ => null,
        });

        var scheme = Assert.Single(Connect(server).GetClassificationSchemes());

        Assert.Equal("WG", scheme.ClassificationSchemeId.Value);
        // The scheme's items are a mixed list, so the group is picked out by type.
        Assert.Equal("Ketten", scheme.Items.OfType<Torlenex.Veloconnect.Model.Catalog1_1.ClassificationSchemeGroup>().Single().Description.Value);
    }

    [Fact]
    public void Get_status_without_the_operation_probes_with_a_blank_search_and_rolls_it_back()
    {
        using var server = new FakeVeloServer(key => key switch
        {
            "GetProfileRequest" => SearchProfile,
            "CreateTextSearchRequest" => $"<vcc:CreateTextSearchResponse {Ns}><vct:ResponseCode>200</vct:ResponseCode><vct:TransactionID>T5</vct:TransactionID><vcc:TotalCount>0</vcc:TotalCount></vcc:CreateTextSearchResponse>",
            "RollbackRequest" => $"<vct:RollbackResponse {Ns}><vct:ResponseCode>200</vct:ResponseCode></vct:RollbackResponse>",
            _ => null,
        });

        // The profile lists no status operation, so the status check runs a blank text search and
        // rolls it back, and exactly those two posts follow the profile request.
        Connect(server).GetStatus();

        Assert.Equal(new[] { "CreateTextSearchRequest", "RollbackRequest" }, server.Posted.Select(x => x.Root.Name.LocalName));
        Assert.Equal("T5", server.Posted[1].Root.Element(Vct + "TransactionID").Value);
    }

    [Fact]
    public void Server_error_surfaces_as_invalid_response_and_unlisted_transaction_as_not_supported()
    {
        using var server = new FakeVeloServer(key => key switch
        {
            "GetProfileRequest" => SearchProfile,
            "CreateTextSearchRequest" => $"<vct:GetStatusResponse {Ns}><vct:ResponseCode>410</vct:ResponseCode></vct:GetStatusResponse>",
            _ => null,
        });
        var session = Connect(server);

        // The create-search answer is a status response with code 410, which surfaces as an
        // invalid response exception carrying UnkownBuyersId and the matching message text.
        var ex = Assert.Throws<VeloConnectInvalidResponseExeption>(() => session.FindProducts("x"));
        Assert.Equal(Torlenex.Veloconnect.Model.Transaction1_0.ResponseCodeType.UnkownBuyersId, ex.StatusResponse.ResponseCode);
        Assert.Contains("User Id ist unbekannt", ex.Message);

        // This server answers every key with a profile listing only rollback, so the session has
        // no text search feature and FindProducts throws VeloConnectNotSupportedException.
        using var bare = new FakeVeloServer(key => Profile(Impl("Operation", "Rollback")));
        Assert.Throws<VeloConnectNotSupportedException>(() => Connect(bare).FindProducts("x"));
    }

    [Fact]
    public void Failed_result_page_keeps_its_items_and_collects_the_search_error()
    {
        using var server = new FakeVeloServer(key => key switch
        {
            "GetProfileRequest" => SearchProfile,
            "CreateTextSearchRequest" => $"<vcc:CreateTextSearchResponse {Ns}><vct:ResponseCode>200</vct:ResponseCode><vct:TransactionID>T2</vct:TransactionID><vcc:TotalCount>1</vcc:TotalCount></vcc:CreateTextSearchResponse>",
            "SearchResultRequest" => $"<vcc:SearchResultResponse {Ns}><vct:ResponseCode>420</vct:ResponseCode><vct:ResponseMessage>abgelaufen</vct:ResponseMessage>" +
                "<vco:ItemDetail><cac:SellersItemIdentification><cac:ID>A9</cac:ID></cac:SellersItemIdentification></vco:ItemDetail></vcc:SearchResultResponse>",
            _ => $"<vct:RollbackResponse {Ns}><vct:ResponseCode>200</vct:ResponseCode></vct:RollbackResponse>",
        });
        // The handler's default answers every other key, the rollback included, with a successful
        // rollback response.
        var search = Connect(server).FindProducts("x");

        // A page with code 420 still yields its item, and the failure is collected in Exceptions
        // instead of being thrown while ThrowExceptions is off.
        var items = search.GetAllItemsDetails().ToArray();

        Assert.Equal("A9", Assert.Single(items).SellersItemIdentification.Id.Value);
        // The collected error names the transaction in its message and wraps the server's response
        // message as its inner exception.
        var error = Assert.IsType<VeloConnectSearchExeption>(Assert.Single(search.Exceptions));
        Assert.Contains("Transaktion: T2", error.Message);
        Assert.Equal("abgelaufen", error.InnerException.Message);
        // With ThrowExceptions set, enumerating again raises the collected errors as an
        // AggregateException.
        search.ThrowExceptions = true;
        Assert.Throws<AggregateException>(() => search.GetAllItemsDetails().ToArray());
    }
}
