-- 示例数据
INSERT INTO School VALUES (1, '第一中学', 1, 1);
INSERT INTO School VALUES (2, '第二中学', 1, 2);
INSERT INTO FilterWord VALUES (1, '坏词');
