namespace Dranovio.Data.Subscription { }
