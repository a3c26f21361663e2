// 替身：代替引用而未用的命名空间
namespace NewLife.Data { }
namespace NewLife.Log { }
namespace NewLife.Serialization { }
namespace NewLife.Cube.Entity { }
