-- Tipo predefinido de ResiPlus -9 (ingesta de sólidos): motivo de acción del anfitrión, sus parámetros y su registro
-- de migración (Tabla 'TipoMotivoAccion', Objeto '-9'). Parámetros de tipo 1 = Check, 2 = Numérico, 3 = Lista;
-- KeyResiplus es el campo de ResiPlus que lee la exportación. Se ejecuta en una transacción: MAX(ID) es el motivo nuevo.
INSERT INTO SBA_TipoMotivoAccion (IDTipoAccion, Nombre, Descripcion, RealizarEnHabitacion, Activo)
VALUES (2, 'Ingesta de sólidos', NULL, 1, 1);
INSERT INTO MIG_Migracion (Objeto, Tabla, Migrado, IDQualeto)
VALUES ('-9', 'TipoMotivoAccion', 1, last_insert_rowid());
-- Compatibilidad con ResiPlus
INSERT INTO SBA_TipoMotivoAccion_TipoTrabajador (IDTipoMotivoAccion, IDTipoTrabajador, IDTipoAccion)
VALUES ((SELECT MAX(ID) FROM SBA_TipoMotivoAccion), -1, 2);
INSERT INTO SBA_TipoMotivoAccionParam (IDMotivoAccion, IDTipoParametro, Nombre, Descripcion, Obligatorio, Prioridad, KeyResiplus, Activo)
VALUES ((SELECT MAX(ID) FROM SBA_TipoMotivoAccion), 1, 'Desayuno', NULL, 0, 1, 'Desayuno', 1),
       ((SELECT MAX(ID) FROM SBA_TipoMotivoAccion), 2, '% Desayuno', NULL, 0, 2, 'PorDesayuno', 1),
       ((SELECT MAX(ID) FROM SBA_TipoMotivoAccion), 1, 'Comida', NULL, 0, 3, 'Comida', 1),
       ((SELECT MAX(ID) FROM SBA_TipoMotivoAccion), 2, '% Comida', NULL, 0, 4, 'PorComida', 1),
       ((SELECT MAX(ID) FROM SBA_TipoMotivoAccion), 1, 'Merienda', NULL, 0, 5, 'Merienda', 1),
       ((SELECT MAX(ID) FROM SBA_TipoMotivoAccion), 2, '% Merienda', NULL, 0, 6, 'PorMerienda', 1),
       ((SELECT MAX(ID) FROM SBA_TipoMotivoAccion), 1, 'Cena', NULL, 0, 7, 'Cena', 1),
       ((SELECT MAX(ID) FROM SBA_TipoMotivoAccion), 2, '% Cena', NULL, 0, 8, 'PorCena', 1),
       ((SELECT MAX(ID) FROM SBA_TipoMotivoAccion), 1, 'Resopón', NULL, 0, 9, 'Resopon', 1),
       ((SELECT MAX(ID) FROM SBA_TipoMotivoAccion), 2, '% Resopón', NULL, 0, 10, 'PorResopon', 1);
