namespace Dranovio.Data { }
