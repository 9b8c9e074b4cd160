namespace ObdaRex.Customers
{
    // Views of the customer screens; their presenters call nothing on them.
    public interface IAccountAnalysis { }
    public interface IAccountSummary { }
    public interface IAdvancedHistory { }
    public interface ICusInfo { }
    public interface IGeneralAccountInformation { }
    public interface ILackOfMoney { }
    public interface IMarginLoans { }
    public interface IOpenPosition { }
    public interface IPortfolio { }
    public interface IRegisterSellOddLot { }
    public interface IRightInfo { }
    public interface IServiceRegisteredInfo { }
}

namespace ObdaRex.Customers.Interface
{
    // Their presenters import this namespace.
    public interface ICustomerExpireMoney { }
    public interface ICustomerInfo { }
    public interface IMortageLoan { }
}
